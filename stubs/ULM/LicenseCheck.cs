// Stand-in for the FlexNet library's (ULM.dll) licence checkout. A checkout reads the licence file given in
// LicenseFilePath, or the machine's trusted storage when there is none. This machine has no trusted storage, and
// the feature lines of a licence file are signed by the vendor, which the stand-in cannot verify: every checkout
// is refused with the FlexNet error that its inputs lead to.
using System;
using System.IO;
using System.Linq;

namespace ULM.FlexNet
{
    public static class LicenseCheck
    {
        public static string LicenseFilePath { get; set; }

        public static FlexWarning? LastWarning { get; private set; }

        public static Feature CheckoutLicense(string featureName, string version, int numLicenses)
        {
            LastWarning = null;
            if (string.IsNullOrEmpty(featureName) || string.IsNullOrEmpty(version) || numLicenses < 1)
            {
                throw new FlexException($"Invalid checkout of {numLicenses} licence(s) of '{featureName}' version '{version}'.", "LM_BADPARAM");
            }
            if (LicenseFilePath == null)
            {
                throw new FlexException($"No trusted storage on this machine holds feature {featureName}.", "LM_NOFEATURE");
            }
            if (!File.Exists(LicenseFilePath))
            {
                throw new FlexException($"Cannot find licence file {LicenseFilePath}.", "LM_NOCONFFILE");
            }
            string line = File.ReadLines(LicenseFilePath)
                .FirstOrDefault(l => l.StartsWith("FEATURE " + featureName + " ", StringComparison.Ordinal)
                                  || l.StartsWith("INCREMENT " + featureName + " ", StringComparison.Ordinal));
            if (line == null)
            {
                throw new FlexException($"Licence file {LicenseFilePath} has no feature {featureName}.", "LM_NOFEATURE");
            }
            throw new FlexException($"The signature of feature {featureName} in {LicenseFilePath} cannot be verified.", "LM_BADCODE");
        }
    }
}
