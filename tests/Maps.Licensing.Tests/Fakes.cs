/*
 * Test doubles for the licensing tests: a logger that keeps every message in a list, and a license
 * provider that refuses everything while recording its Validate and Invalidate calls in a journal
 * list the test owns. Several providers can share one journal, so a test can read the order in
 * which the service called them. The official variant adds only the ICustomerOfficialProvider
 * marker, so the service can treat it as the customer provider.
 */
using System;
using System.Collections.Generic;
using Maps.Licensing.Interfaces;
using Maps.Logging;
using Maps.Logging.Interfaces;

namespace Maps.Licensing.Tests
{
    /// <summary>Keeps the messages written to it.</summary>
    internal sealed class TestLogger : ILogger
    {
        /// <summary>
        /// Public so tests can search it for a logged text.
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        public void Trace(string message, LogSeverity severity) => Messages.Add(message);
        public void Write(string message) => Messages.Add(message);
        public void Write(string message, LogSeverity severity) => Messages.Add(message);
        /// <summary>
        /// Only the exception's message is kept.
        /// </summary>
        public void Write(Exception exception, LogSeverity severity) => Messages.Add(exception.Message);
        public void Write(string message, LogSeverity severity, string category) => Messages.Add(message);
        public void Write(string message, string category, string originator) => Messages.Add(message);
        public void Write(string message, LogSeverity severity, string category, string originator) => Messages.Add(message);
        public void WriteException(string message, string category, string originator, Exception exceptionToHandle) => Messages.Add(message);
    }

    /// <summary>A provider that never validates: it notes each call in a shared journal, and may throw.</summary>
    internal class RefusingProvider : ILicenseProvider
    {
        private readonly string name;
        /// <summary>
        /// Shared across providers; each entry is a provider name, or a name followed by "
        /// invalidated".
        /// </summary>
        private readonly List<string> journal;
        /// <summary>
        /// When set, Validate records the call and then throws.
        /// </summary>
        private readonly bool throws;

        public RefusingProvider(string name, List<string> journal, bool throws = false)
        {
            this.name = name;
            this.journal = journal;
            this.throws = throws;
        }

        public bool IsRegistered => false;
        public bool IsValid => false;
        public bool IsInternal => false;
        /// <summary>
        /// The name serves as both error message and description, so a test can tell which provider
        /// the service reports.
        /// </summary>
        public string NotValidErrorMessage => name;
        public bool IsTrialLicense => false;
        public bool IsExpired => false;
        /// <summary>
        /// No expiry ever; IsExpired is false in any case.
        /// </summary>
        public DateTime ExpiryDate => DateTime.MaxValue;
        public IEnumerable<ILicenseOption> GetLicensedOptions() => new ILicenseOption[0];
        public bool CanCreateProjects => false;
        public string LicenseInfoDescription => name;
        public bool CanStartTrialLicense => false;
        /// <summary>
        /// The fake offers no trial, in line with CanStartTrialLicense.
        /// </summary>
        public void StartTrialLicense() => throw new NotSupportedException();
        public void Invalidate() => journal.Add(name + " invalidated");

        public void Validate()
        {
            // Recorded before the throw, so a failing provider still shows in the journal.
            journal.Add(name);
            if (throws)
            {
                throw new InvalidOperationException(name + " broke");
            }
        }
    }

    internal sealed class RefusingOfficialProvider : RefusingProvider, ICustomerOfficialProvider
    {
        public RefusingOfficialProvider(string name, List<string> journal) : base(name, journal)
        {
        }
    }
}
