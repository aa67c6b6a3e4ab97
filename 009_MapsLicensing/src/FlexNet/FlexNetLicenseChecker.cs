/*
 * Checks out a FlexNet feature through the static ULM LicenseCheck API and wraps the result, and
 * also looks for a license file on removable drives. Validate points LicenseCheck at a license
 * file, checks out the requested option and turns a FlexException into a
 * FlexNetValidationException. LastWarning then reads the warning that LicenseCheck kept from its
 * most recent checkout. FindUsbKeyLicense works on its own and only returns a path, which can then
 * be passed to Validate as licenseFile.
 */
using Maps.Licensing.FlexNet.Interfaces;
using Maps.Licensing.Providers;
using Maps.Logging.Interfaces;
using System;
using System.IO;
using System.Linq;
using ULM;

namespace Maps.Licensing.FlexNet
{
    using ULM.FlexNet;

    class FlexNetLicenseChecker : IFlexNetLicenseChecker
    {
        private readonly ILogger logger;
        private const string DefaultMapsLicenseFilename = "MapsLicenses.txt";

        public FlexNetLicenseChecker(ILogger logger)
        {
            this.logger = logger;
        }

        public IFlexNetFeatureSpecifications Validate(string optionName, string productVersion, int numLicenses, string licenseFile = null)
        {
            try
            {
                // LicenseFilePath is static and shared by every checker, so it is set on each
                // call. A null licenseFile is assigned too, rather than keeping a path left over
                // from an earlier call.
                LicenseCheck.LicenseFilePath = licenseFile;

                return new FlexNetFeatureSpecifications(LicenseCheck.CheckoutLicense(optionName, productVersion, numLicenses));
            }
            catch (FlexException e)
            {
                // A null message becomes an empty string, ErrorName is carried over as ErrorCode,
                // and the original exception is kept as InnerException.
                throw new FlexNetValidationException(e.Message ?? "", e.ErrorName, e); //Convert FlexException into something that doesn't require a direct referece to ULM.dll in client code.
            }
        }

        public FlexWarning? LastWarning => LicenseCheck.LastWarning;

        public string FindUsbKeyLicense()
        {
            string usbFilePath = null;

            try
            {
                // SFSN-830: Find the USB drive instead of relying on it using 'F:\MapsLicense.txt'
                foreach (var removable in DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Removable))
                {
                    // The first removable drive in GetDrives order whose root holds
                    // MapsLicenses.txt wins. When no drive has the file, the method returns null.
                    var fullPathName = Path.Combine(removable.RootDirectory.FullName, DefaultMapsLicenseFilename);
                    if (File.Exists(fullPathName))
                    {
                        usbFilePath = fullPathName;
                        break;
                    }
                }
                return usbFilePath;
            }
            catch (Exception e)
            {
                // usbFilePath is set only just before the loop exits, so it is still null here. An
                // exception while listing or probing drives is logged and the method returns null
                // instead of throwing.
                logger.WriteException("Cannot check removable drives for a Maps license file.", "InternalError", nameof(FlexNetLicenseProvider), e);
                return usbFilePath;
            }
        }
    }
}
