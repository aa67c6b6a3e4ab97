/*
 * Holds plain string constants, not the URL paths of ApiEnum. All but one share a member name with
 * an ApiEnum value. Spellings differ between entries: AZA_Si120 is aza_si120 with an underscore,
 * while AZA_Si130 uses a hyphen, so each must be used exactly as written.
 */
using System.Diagnostics.CodeAnalysis;

namespace QUARALIA.Models
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Self explanatory names")]
	[SuppressMessage("StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Api is just a string wrapper")]
	public class Api
	{
		public const string LamellaPose = "lamella-pose";

		public const string HalfMoonLamellaPose = "half-moon-lamella-pose";

		public const string DeviceLineRoi = "deviceline-roi";

		public const string Metrocal = "Metrocal";

		public const string ThinWindowLine = "thin-window-line";

		public const string HalfMoonThinWindowLine = "half-moon-thin-window-line";

		public const string GenericDevice = "GenericDevice";

		public const string GenericDeviceAnchors = "GenericDeviceAnchors";

		public const string AZA = "aza";

		public const string AZA_Si130 = "aza-si130";

		public const string AZA_Si120 = "aza_si120";

		public const string Planar3DNandThinWindow = "planar-3DNand-thin-window";

		/// <summary>
		/// This is named Planar3DNandAAL here but AAL in ApiEnum; its value aal equals the last
		/// segment of that enum value's path.
		/// </summary>
		public const string Planar3DNandAAL = "aal";

		public const string HalfMoonFingerPose = "HalfMoonFingerPose";

		public const string FiducialE177 = "fiducial-e177";

		public const string AutoTemDeviceLine = "AutoTEMDeviceLine";
	}
}
