/*
 * Enumerates server operations, each carrying its relative URL path in a Description attribute
 * that EnumExtensions.Endpoint reads back. A value without a Description would yield an empty
 * string. Explicit numbers keep each value fixed regardless of declaration order.
 */
using System.ComponentModel;

namespace QUARALIA.Models
{
	/// <summary>
	/// API types.
	/// </summary>
	public enum ApiEnum
	{
		/// <summary>
		/// AutoTemDeviceLine, HalfMoonThinWindowLine and Planar3DNandThinWindow extend
		/// ThinWindowLine's path with one more segment.
		/// </summary>
		[Description("api/v1/lamella-devicelineline/autotem")]
		AutoTemDeviceLine = 0,

		[Description("api/v1/lamella-pose")]
		LamellaPose = 1,

		[Description("api/v1/lamella-pose/HalfMoon")]
		HalfMoonLamellaPose = 2,

		[Description("api/v1/lamella-devicelineline")]
		ThinWindowLine = 3,

		[Description("api/v1/lamella-devicelineline/HalfMoon")]
		HalfMoonThinWindowLine = 4,

		[Description("api/v1/lamella-deviceline-roi")]
		DeviceLineRoi = 5,

		[Description("api/v1/device/Metrocal")]
		Metrocal = 6,

		/// <summary>
		/// This path and the GenericDeviceAnchors path end in a slash, unlike the other paths.
		/// </summary>
		[Description("api/v1/device/")]
		GenericDevice = 7,

		[Description("api/v1/device-anchors/")]
		GenericDeviceAnchors = 8,

		[Description("api/v1/available-devices")]
		AvailableDevices = 9,

		[Description("api/v1/available-promoted-devices")]
		AvailablePromotedDevices = 10,

		[Description("api/v1/logs")]
		Logs = 11,

		[Description("api/v1/aza")]
		AZA = 12,

		[Description("api/v1/aza-si130")]
		AZA_Si130 = 13,

		[Description("api/v1/aza_si120")]
		AZA_Si120 = 14,

		[Description("api/v1/lamella-devicelineline/3DNAND")]
		Planar3DNandThinWindow = 15,

		[Description("api/v1/aal")]
		AAL = 16,

		[Description("api/v1/finger-pose")]
		HalfMoonFingerPose = 17,

		[Description("api/v1/fiducial/e177")]
		FiducialE177 = 18,
	}
}
