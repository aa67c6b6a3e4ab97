using ULM.FlexNet;

namespace Maps.Licensing.FlexNet.Interfaces
{
	/// <summary>
	/// Wraps the FlexNet checks. Validate reports a missing license by returning null, so callers
	/// must test for null before reading specifications.
	/// </summary>
	public interface IFlexNetLicenseChecker
	{
        /// <summary>
        /// Validates if have the certain license passed as part of method parameters.
        /// </summary>
        /// <param name="optionName">license name</param>
        /// <param name="productVersion">product version</param>
        /// <param name="numLicenses">the number of license needed</param>
        /// <param name="licenseFile">the path of license file</param>
        /// <returns>
        /// FlexNetFeatureSpecifications object to indicate the license status
        /// it will be null if not have the specified license
        /// </returns>
        IFlexNetFeatureSpecifications Validate(string optionName, string productVersion, int numLicenses, string licenseFile = null);

        /// <summary>
        /// Gets the last licence warning message.
        /// </summary>
        FlexWarning? LastWarning { get; }

        /// <summary>
        /// Search for License files on USB Keys
        /// </summary>
        string FindUsbKeyLicense();
    }
}
