/*
 * Lists the server's training, data, model and configuration endpoints, each member carrying its
 * relative path in a DescriptionAttribute. The path can be read only from that attribute on the
 * member, through reflection, and the explicit values 0 to 30 keep each member's number fixed
 * whatever order the members are declared in.
 */
using System.ComponentModel;

namespace QUARALIA.Models
{
	/// <summary>
	/// Training, data, model and configuration API types.
	/// </summary>
	public enum TrainApiEnum
	{
		[Description("api/v1/version")]
		Version = 0,

		[Description("api/v1/create-project")]
		CreateProject = 1,

		[Description("api/v1/upload-train-data")]
		UploadTrainData = 2,

		/// <summary>
		/// api/v1/train is also the start of the four paths after it, so matching on a prefix alone
		/// would not tell them apart.
		/// </summary>
		[Description("api/v1/train")]
		TrainDnn = 3,

		[Description("api/v1/train/is-done")]
		TrainIsDone = 4,

		[Description("api/v1/train/status")]
		TrainGetStatus = 5,

		[Description("api/v1/train/terminate")]
		TrainTerminate = 6,

		[Description("api/v1/train/reset")]
		TrainReset = 7,

		[Description("api/v1/train/apply")]
		TrainApply = 8,

		/// <summary>
		/// Promotion and demotion are separate paths, not one path with a flag.
		/// </summary>
		[Description("api/v1/promote")]
		PromoteDnn = 9,

		[Description("api/v1/demote")]
		DemoteDnn = 10,

		[Description("api/v1/eval")]
		EvalDnn = 11,

		[Description("api/v1/delete-data")]
		DeleteData = 12,

		[Description("api/v1/delete-project")]
		DeleteProject = 13,

		[Description("api/v1/delete-model")]
		DeleteModel = 14,

		[Description("api/v1/list-data")]
		ListData = 15,

		/// <summary>
		/// list-classes, list-class-models and list-classes-and-models share the start list-class,
		/// so an exact comparison is needed to tell them apart.
		/// </summary>
		[Description("api/v1/list-classes")]
		ListClasses = 16,

		[Description("api/v1/list-class-models")]
		ListClassModels = 17,

		[Description("api/v1/list-classes-and-models")]
		ListClassesAndModels = 18,

		[Description("api/v1/list-meta-data")]
		ListMetaData = 19,

		[Description("api/v1/get-all-data")]
		GetAllData = 20,

		[Description("api/v1/get-data")]
		GetData = 21,

		[Description("api/v1/aza-configuration")]
		AZAConfiguration = 22,

		[Description("api/v1/server-configuration")]
		ServerConfiguration = 23,

		/// <summary>
		/// This path and the next differ only by a trailing s; the member names mark one as a
		/// single configuration and the other as all of them.
		/// </summary>
		[Description("api/v1/trained-device-configuration")]
		TrainedDeviceConfiguration = 24,

		[Description("api/v1/trained-device-configurations")]
		AllTrainedDeviceConfigurations = 25,

		/// <summary>
		/// GET lists the devices, POST creates one, DELETE removes the one named by "device_name".
		/// </summary>
		[Description("api/v1/device-configuration")]
		DeviceConfiguration = 26,

		[Description("api/v1/training-configuration")]
		TrainingConfiguration = 27,

		[Description("api/v1/latest-promoted-model")]
		LatestPromotedModel = 28,

		[Description("api/v1/upload-model")]
		UploadModel = 29,

		/// <summary>
		/// DownloadModel, at 30, is the highest value. The trailing comma after it is allowed in C#
		/// and lets a member be added without editing this line.
		/// </summary>
		[Description("api/v1/download-model")]
		DownloadModel = 30,
	}
}
