/*
 * Checks how the license service orders and validates its providers and which one it leaves in
 * force. One test lets the service build its default providers from an app data path and inspects
 * them through a subclass. Another hands it the fake providers, whose shared journal shows the
 * order of calls. The Editing tests run the private option evaluation directly, by reflection, on
 * a service with no providers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Maps.Licensing.Interfaces;
using Maps.Logging.Interfaces;
using Xunit;

namespace Maps.Licensing.Tests
{
    public class LicenseServiceTests
    {
        /// <summary>The service as the start creates it, with its providers and the one in force in view.</summary>
        private sealed class StartedLicenseService : LicenseService
        {
            public StartedLicenseService(ILogger logger, string appDataPath) : base(logger, appDataPath)
            {
            }

            /// <summary>
            /// licenseProviders and currentProvider are inherited non-public fields; only type
            /// names are exposed, so the test compares plain strings.
            /// </summary>
            public IEnumerable<string> ProviderOrder => licenseProviders.Select(p => p.GetType().Name);
            public string CurrentProvider => currentProvider.GetType().Name;
        }

        [Fact]
        public void AtStartEveryProviderRefusesAndTheCustomerLicenceStateIsReported()
        {
            var service = new StartedLicenseService(new TestLogger(), Path.GetTempPath());

            // The expected validation order of the default providers.
            Assert.Equal(new[] { "OfflineViewerLicenseProvider", "DongleLicenseProvider", "FlexNetLicenseProvider", "BProtectedLicenseProvider", "InternalLicensingProvider" },
                service.ProviderOrder);
            // With every provider refusing, the fourth one is left in force, not the first.
            Assert.Equal("BProtectedLicenseProvider", service.CurrentProvider);
            Assert.False(service.IsValid);
            Assert.False(service.IsRegistered);
            Assert.False(service.CanCreateProjects);
            Assert.False(service.IsInternalLicenseAvailable);
            // With no valid provider there are no options, and a requested option comes back not
            // activated rather than missing.
            Assert.Empty(service.GetLicenseOptions());
            Assert.False(service.GetLicense(LicenseOptionName.Stitching).IsActivated);
        }

        [Fact]
        public void TrialLicenseIsOfferedForTheUnregisteredProductAndRefused()
        {
            var service = new LicenseService(new TestLogger(), Path.GetTempPath());

            // Offered because the product is not registered, but starting it is expected to fail
            // with a COMException and leave the service invalid.
            Assert.True(service.CanStartTrialLicense());
            Assert.Throws<COMException>(() => service.StartTrialLicense());
            Assert.False(service.IsValid);
        }

        [Fact]
        public void ProvidersAreValidatedInOrderAndAnInvalidCustomerProviderReplacesTheFirst()
        {
            var journal = new List<string>();
            var logger = new TestLogger();
            var service = new LicenseService(logger,
                new RefusingProvider("first", journal),
                new RefusingOfficialProvider("official", journal),
                new RefusingProvider("broken", journal, throws: true),
                new RefusingProvider("last", journal));

            // Each provider is validated once, in order; the throwing one is invalidated right
            // after it fails, and validation goes on with the next.
            Assert.Equal(new[] { "first", "official", "broken", "broken invalidated", "last" }, journal);
            // The failure is logged, not thrown out of the constructor.
            Assert.Contains("Error while validating license.", logger.Messages);
            // With none valid, the provider marked ICustomerOfficialProvider is left in force, so
            // its name becomes the error message.
            Assert.Equal("official", service.NotValidErrorMessage);
            Assert.False(service.IsValid);

            var withoutOfficial = new LicenseService(logger, new RefusingProvider("first", journal), new RefusingProvider("second", journal));
            // Without such a provider the first one stays in force.
            Assert.Equal("first", withoutOfficial.NotValidErrorMessage);
        }

        /// <summary>Runs the service's option evaluation on the options given, as it runs on a valid provider's options.</summary>
        private static ILicenseOption EditingDerivedFrom(params ILicenseOption[] options)
        {
            // No providers, so the only options the service knows are the ones passed in below.
            var service = new LicenseService(new TestLogger(), new ILicenseProvider[0]);
            // The array is wrapped in an object array so Invoke passes it as the single parameter
            // rather than spreading it.
            typeof(LicenseService).GetMethod("EvaluateOptions", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(service, new object[] { options });
            // The evaluation alone does not make the license valid.
            Assert.False(service.IsValid);
            return service.GetLicense(LicenseOptionName.Editing);
        }

        [Fact]
        public void EditingIsDerivedFromTheActivatedEditingOptions()
        {
            var latest = new DateTime(2031, 6, 1);
            // Stitching and TemOnline count as editing options and Annotations does not, since its
            // missing end date does not clear the result's; Editing takes the latest end date,
            // TemOnline's.
            ILicenseOption editing = EditingDerivedFrom(
                new LicenseOption(LicenseOptionName.Stitching, true, false, new DateTime(2030, 1, 1)),
                new LicenseOption(LicenseOptionName.TemOnline, true, false, latest),
                new LicenseOption(LicenseOptionName.Annotations, true, false, null));
            Assert.True(editing.IsActivated);
            Assert.False(editing.IsTrial);
            Assert.Equal(latest, editing.ExpirationDate);

            // An editing option without an end date gives an Editing without one.
            Assert.Null(EditingDerivedFrom(
                new LicenseOption(LicenseOptionName.Stitching, true, false, new DateTime(2030, 1, 1)),
                new LicenseOption(LicenseOptionName.ExternalImageImport, true, false, null)).ExpirationDate);

            // Options that are not activated, or not editing options, give no Editing.
            Assert.False(EditingDerivedFrom(
                new LicenseOption(LicenseOptionName.Stitching, false, false, null),
                new LicenseOption(LicenseOptionName.Annotations, true, false, null)).IsActivated);

            // An Editing option given as it is stays the only one.
            Assert.False(EditingDerivedFrom(
                new LicenseOption(LicenseOptionName.Editing, false, false, null),
                new LicenseOption(LicenseOptionName.Stitching, true, false, null)).IsActivated);
        }
    }
}
