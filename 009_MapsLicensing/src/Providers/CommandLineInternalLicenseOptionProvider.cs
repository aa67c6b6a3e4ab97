/*
 * Turns a command-line argument of the form -license:<short name> into the enabled options of the
 * matching entry in CommercialLicenses.AllLicenses. Arguments are scanned in order, and the first
 * one that names a known license decides the result. When none does, the options come back as null
 * rather than as an empty sequence. The static checks let startup code test for such an argument,
 * and CheckAndVerifyCommandLineArg throws for an unknown name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Maps.Licensing.Interfaces;

namespace Maps.Licensing.Providers
{
    // Provides access to the internal license options (Stitching, Editing, ExternalImageImport)
    // from the command line. This is mainly used for headless operation.
    // ILogger is not supported.
    public class CommandLineInternalLicenseOptionProvider : IInternalLicenseOptionProvider
    {
        private const string licenseArgPrefix = "-license:";
        public static bool CheckCommandLineArgs()
        {
            var options = ReadOptionsFromCommandLine();
            return options != null;
        }

        public static bool CheckAndVerifyCommandLineArg(string arg)
        {
            return CheckArg(arg, true) != null;
        }

        public IEnumerable<global::Maps.Licensing.Interfaces.ILicenseOption> Read()
        {
            return ReadOptionsFromCommandLine();
        }

        private static IEnumerable<ILicenseOption> ReadOptionsFromCommandLine()
        {
            // GetCommandLineArgs lists the executable path first. A prefixed argument with an
            // unknown name is skipped silently here.
            foreach (var arg in Environment.GetCommandLineArgs())
            {
                var licenseOptions = CheckArg(arg);
                if (licenseOptions != null)
                {
                    return licenseOptions;
                }
            }
            return null;
        }

        private static IEnumerable<ILicenseOption> CheckArg(string arg, bool throwExIfBad = false)
        {
            // The prefix match is case-sensitive. For example, "-license:X" yields the short name
            // "X", which must equal a ShortName exactly.
            if (arg.StartsWith(licenseArgPrefix))
            {
                var shortName = arg.Substring(licenseArgPrefix.Length);
                var license = CommercialLicenses.AllLicenses.FirstOrDefault(o => o.ShortName == shortName);
                if (license != null)
                {
                    return license.EnabledOptions;
                }
                else if (throwExIfBad)
                {
                    throw new ArgumentException("Commercial license not found: " + arg);
                }
            }
            return null;
        }
    }
}
