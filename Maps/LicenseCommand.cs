/*
 * Implements two console commands over the licence service held in LicenseHost.Service. Run checks
 * its arguments and verifies an optional command-line bundle. It then prints the service's state
 * and every option in LicenseOptionName. RunTrial asks the service to start a trial licence. Both
 * commands return 0 or 1 as the exit code, and bad arguments throw ArgumentException.
 */
using System;
using System.Linq;
using Maps.Licensing.Interfaces;
using Maps.Licensing.Providers;

namespace Maps
{
    /// <summary>
    /// <c>Maps license [-license:&lt;ShortName&gt;]</c>: prints the licence in force (the provider whose state is reported,
    /// its state, each option and whether it is activated); a <c>-license:</c> bundle is read by the internal licence
    /// provider from the command line at start. <c>Maps trial</c>: asks the licence service to start a trial licence.
    /// </summary>
    internal static class LicenseCommand
    {
        private const string LicenseArgPrefix = "-license:";

        public static int Run(string[] args)
        {
            // An empty args array passes and prints only the state. A single argument must start
            // with the prefix, and any other argument or a second one is rejected.
            if (args.Any(a => !a.StartsWith(LicenseArgPrefix)) || args.Length > 1)
            {
                throw new ArgumentException("license takes at most one -license:<ShortName>.");
            }
            LicenseHost service = LicenseHost.Service;
            foreach (string arg in args)
            {
                // Throws an ArgumentException for a bundle that does not exist.
                CommandLineInternalLicenseOptionProvider.CheckAndVerifyCommandLineArg(arg);
                // The match is exact and case-sensitive: "-license:X" finds only the licence whose
                // ShortName is "X".
                CommercialLicense license = CommercialLicenses.AllLicenses.First(l => arg == LicenseArgPrefix + l.ShortName);
                Console.WriteLine($"Internal licence asked on the command line: {license.DisplayName} " +
                                  $"({string.Join(", ", license.EnabledOptions.Select(o => o.LicenseDisplayName))}); " +
                                  $"internal licence server: {(service.IsInternal ? "granted" : "refused")}");
            }
            Console.WriteLine($"Provider: {service.ProviderName}");
            Console.WriteLine($"Valid: {service.IsValid}");
            Console.WriteLine($"Not valid message: {service.NotValidErrorMessage}");
            Console.WriteLine($"Registered: {service.IsRegistered}");
            // The expiry date is printed as year-month-day, for example 2030-01-31.
            Console.WriteLine($"Trial: {service.IsTrialLicense}, expired: {service.IsExpired}, expiry date: {service.ExpiryDate:yyyy-MM-dd}");
            Console.WriteLine($"Internal: {service.IsInternal}, internal licence available: {service.IsInternalLicenseAvailable}");
            Console.WriteLine($"Can create projects: {service.CanCreateProjects}");
            Console.WriteLine($"Description: {service.LicenseInfoDescription}");
            Console.WriteLine("Options:");
            // The command walks every enum value, so it lists inactive options too. An expiry date
            // is added only for an option that is activated and has one.
            foreach (LicenseOptionName name in Enum.GetValues(typeof(LicenseOptionName)))
            {
                ILicenseOption option = service.GetLicense(name);
                Console.WriteLine($"  {option.LicenseDisplayName}: {(option.IsActivated ? "activated" : "not activated")}" +
                                  (option.IsActivated && option.ExpirationDate.HasValue ? $" until {option.ExpirationDate:yyyy-MM-dd}" : ""));
            }
            return 0;
        }

        public static int RunTrial(string[] args)
        {
            if (args.Length != 0)
            {
                throw new ArgumentException("trial takes no arguments.");
            }
            LicenseHost service = LicenseHost.Service;
            // Checking first lets the command return 1 with a message instead of calling
            // StartTrialLicense with no provider able to start a trial.
            if (!service.CanStartTrialLicense())
            {
                Console.WriteLine("No licence provider can start a trial licence.");
                return 1;
            }
            Console.WriteLine("Starting a trial licence...");
            // Any exception from starting the trial is reported by its message and turned into
            // exit code 1.
            try
            {
                service.StartTrialLicense();
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Trial licence refused: {ex.Message}");
                return 1;
            }
            Console.WriteLine("Trial licence started.");
            return 0;
        }
    }
}
