/*
 * Contract for a client of a machine-learning server that exposes the server's host name and port.
 * It groups synchronous calls for project and data management, training control, device
 * configuration and image inference, plus asynchronous model upload and download. Each inference
 * call comes as a pair of overloads, one taking an image name and one taking a Bitmap. Each
 * returns a caller-chosen IImageData type. Training is polled through IsTrainingDone and
 * GetTrainingStatus.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

using QUARALIA.Models;

namespace QUARALIA.Interfaces
{
	/// <summary>
	/// Defines the Machine Learning Web Service.
	/// </summary>
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Self explanatory")]
	public interface IWebService
	{
		string ServerName { get; }
		long ServerPort { get; }
		IList<string> CreateProject(Training training);

		IList<string> UploadTrainData(Training training);

		bool TrainDnn(Training training);

		/// <summary>
		/// This returns an int rather than a bool, in line with the int is_done field of Data.
		/// </summary>
		int IsTrainingDone();

		/// <summary>
		/// Besides the progress data, it hands back the HTTP status code of the call through the
		/// out parameter.
		/// </summary>
		ProgressData GetTrainingStatus(out HttpStatusCode responseStatusCode);

		bool PromoteTraining(Training training);

		bool TerminateTraining();

		bool ResetTraining(ProjectDetails projectDetails);

		bool ApplyTraining(ApplyParams applyParams);

		bool DemoteTraining(Training training);

		IList<string> DeleteData(ProjectDetails projectDetails);

		bool DeleteProject(ProjectDetails projectDetails);

		bool DeleteModel(ProjectDetails projectDetails);

		IList<string> ListData(ProjectDetails projectDetails);

		/// <summary>
		/// This is the only asynchronous listing call; it returns classes with their models,
		/// whereas ListClasses returns names only.
		/// </summary>
		Task<IList<DeviceClass>> ListClassesWithModels();

		IList<string> ListClasses();

		string[] ListClassModels(string className);

		IList<MetaDataItem> ListMetaData(ProjectDetails projectDetails);

		IList<EvalDnnItem> EvalDnn(Training training);

		IList<DataItem> GetAllData(ProjectDetails projectDetails);

		DataItem GetData(ProjectDetails projectDetails);

		IList<string> GetAvailableDevicesForInference();

		IList<string> GetAvailablePromotedDevicesForInference();

		IList<string> GetLogsForInference();

		T GetImageInferenceData<T>(string imageName, string model, float pixelSize, string genericEndpoint = "", uint anchorThreshold = 0, string direction = "",
			float? rotation = null, FeatureThresholds featureThresholds = null, float? refineRange = null) where T : IImageData;

		T GetImageInferenceData<T>(Bitmap bitmap, string model, float pixelSize, string genericEndpoint = "", uint anchorThreshold = 0, string direction = "",
			float? rotation = null, FeatureThresholds featureThresholds = null, float? refineRange = null) where T : IImageData;

		T GetDeviceLineROI<T>(string imageName, float pixelSize, DeviceLineROI deviceLineROI) where T : IImageData;

		T GetDeviceLineROI<T>(Bitmap imageName, float pixelSize, DeviceLineROI deviceLineROI) where T : IImageData;

		T GetPlanarOrientation<T>(string imageName, float pixelSize, PlanarOrientation planarOrientation) where T : IImageData;

		T GetPlanarOrientation<T>(Bitmap imageName, float pixelSize, PlanarOrientation planarOrientation) where T : IImageData;

		/// <summary>
		/// Unlike the synchronous overloads, the asynchronous pair takes no FeatureThresholds or
		/// refine range.
		/// </summary>
		Task<T> GetImageInferenceDataAsync<T>(string imageName, string model, float pixelSize, string genericEndpoint = "", uint anchorThreshold = 0, string direction = "",
			float? rotation = null) where T : IImageData;

		Task<T> GetImageInferenceDataAsync<T>(Bitmap bitmap, string model, float pixelSize, string genericEndpoint = "", uint anchorThreshold = 0, string direction = "",
			float? rotation = null) where T : IImageData;

		AZAConfiguration GetAZAConfiguration();

		ServerConfiguration GetServerConfiguration();

		TrainedDeviceConfiguration GetDeviceForInferenceConfiguration(string trainedDeviceName);

		IList<TrainedDeviceConfiguration> GetAllDevicesForInferenceConfiguration();

		IList<DeviceConfiguration> GetDeviceConfiguration();

		TrainingConfiguration GetTrainingConfiguration(string deviceName);

		bool CreateDevice(DeviceConfiguration configuration);

		bool DeleteDevice(string deviceName);

		/// <summary>
		/// The bool result says whether a model name was found; modelName carries it out.
		/// </summary>
		bool TryGetLatestPromotedModel(string className, out string modelName);

		/// <summary>
		/// Upload progress is a plain byte count, whereas download progress pairs bytes read with
		/// the total content length.
		/// </summary>
		Task UploadModel(Stream sourceStream, string fileName, CancellationToken cancellationToken = default, IProgress<long> progress = null, Action uploadStartedAction = null, Action uploadEndedAction = null);

		/// <summary>
		/// The progress and start-callback shapes match HttpClientExtensions.DownloadAsync, which
		/// reports (bytes read, content length) and passes the file name and size when the download
		/// starts.
		/// </summary>
		Task<string> DownloadModel(string className, string modelName, Stream targetStream, CancellationToken cancellationToken = default, IProgress<(long TotalBytesRead, long ContentLength)> progress = null, Action<string, long> downloadStartedAction = null);

		/// <summary>
		/// EndPointNotFoundException calls this while building its message, so the version text
		/// appears in that error.
		/// </summary>
		string GetVersion();
	}
}
