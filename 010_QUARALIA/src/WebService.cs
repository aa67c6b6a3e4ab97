/*
 * Wraps an ML server's HTTP API as a client for two kinds of work. One is training work: projects,
 * data sets, training runs, device configurations and model files. The other is image inference:
 * an image is posted and results come back. Most calls build a RestSharp client and request
 * through one of the Initialize* helpers. They then hand both to RequestData, RequestJsonData,
 * RequestInferenceData or GetResults, which execute synchronously, turn a failed response into a
 * JsonException and deserialize the JSON body. Model upload, model download, the version check and
 * the class-and-model listing use a fresh HttpClient with a URL from CreateUri instead. Images
 * travel as base64-encoded TIFF in both directions: they are encoded through WPF bitmaps and
 * decoded into System.Drawing images.
 */
using QUARALIA.Exceptions;
using QUARALIA.Extensions;
using QUARALIA.Interfaces;
using QUARALIA.Models;
using QUARALIA.Utilities;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Media.Imaging;
using Bitmap = System.Drawing.Bitmap;
using Image = System.Drawing.Image;

namespace QUARALIA
{
    /// <summary>
    /// Keeps only ServerName, ServerPort and the optional RestClient between calls. Every training,
    /// listing and ROI request builds a new RestClient; only image inference through
    /// InitializeClient reuses the RestClient property when one is assigned.
    /// </summary>
    public class WebService : IWebService
    {
        /// <summary>
        /// Lists the extensions ValidateImage accepts, with both spellings of TIFF and of JPEG; a
        /// file with no extension gets an empty string from Path.GetExtension and is rejected.
        /// </summary>
        private readonly IList<string> _validImageExtensions = new[]
            {".bmp", ".tif", ".png", ".tiff", ".jpg", ".jpeg"};

        public WebService(string serverName, long serverPort)
        {
            ServerName = serverName;
            ServerPort = serverPort;
        }

        public string ServerName { get; internal set; }
        public long ServerPort { get; internal set; }
        /// <summary>
        /// When set, InitializeClient uses this client for image inference instead of creating one;
        /// the internal setter lets code in this assembly inject it.
        /// </summary>
        internal IRestClient RestClient { get; set; }

        /// <summary>
        /// Posts the serialized Training to the create-project endpoint and returns the SourceData
        /// list of the parsed reply.
        /// </summary>
        public IList<string> CreateProject(Training training)
        {
            return RequestData<Data>(
                    InitializeTrainClient(TrainApiEnum.CreateProject, training, null, null,
                        out var request), request)
                .SourceData;
        }

        /// <summary>
        /// InitializeTrainClient calls EncodeDataSet for this endpoint, so every data set's files
        /// must exist before anything is sent. The result lists uploaded names before updated ones,
        /// and both lists must be non-null for Concat to succeed.
        /// </summary>
        public IList<string> UploadTrainData(Training training)
        {
            var data = RequestData<Data>(
                InitializeTrainClient(TrainApiEnum.UploadTrainData, training, null, null, out var request),
                request);
            return data.UploadedData.Concat(data.UpdatedData).ToList();
        }

        /// <summary>
        /// Success is an integer flag; only the value 1 counts as true, so 0 or any other code
        /// returns false. The other bool-returning training calls use the same rule.
        /// </summary>
        public bool TrainDnn(Training training)
        {
            return RequestData<Data>(InitializeTrainClient(TrainApiEnum.TrainDnn, training, null, null, out var request),
                       request).Success == 1;
        }

        /// <summary>
        /// GET with no query parameters; the server's IsTrainingDone integer is returned unchanged,
        /// and its meaning is left to the caller.
        /// </summary>
        public int IsTrainingDone()
        {
            return RequestData<Data>(
                InitializeTrainClientGet(TrainApiEnum.TrainIsDone, null, null, out var request), request).IsTrainingDone;
        }

        /// <summary>
        /// Uses the RequestData overload that passes the HTTP status code out, and repackages the
        /// progress list and status messages of the reply into a ProgressData.
        /// </summary>
        public ProgressData GetTrainingStatus(out HttpStatusCode responseStatusCode)
        {
            var data = RequestData<Data>(
                InitializeTrainClientGet(TrainApiEnum.TrainGetStatus, null, null, out var request), request,
                out responseStatusCode);
            return new ProgressData {ProgressList = data.TrainingProgressList, StatusMessages = data.TrainingStatusMessages};
        }

        /// <summary>
        /// All payload arguments are null and TrainTerminate has no case in InitializeTrainClient's
        /// switch, so the POST body is an empty string.
        /// </summary>
        public bool TerminateTraining()
        {
            return RequestData<Data>(
                       InitializeTrainClient(TrainApiEnum.TrainTerminate, null, null, null, out var request), request)
                   .Success == 1;
        }

        /// <summary>
        /// TrainReset sends projectDetails as the JSON body, not as query parameters.
        /// </summary>
        public bool ResetTraining(ProjectDetails projectDetails)
        {
            return RequestData<Data>(
                       InitializeTrainClient(TrainApiEnum.TrainReset, null, projectDetails, null, out var request),
                       request).Success == 1;
        }

        /// <summary>
        /// Wraps applyParams in a new Training because, for TrainApply, InitializeTrainClient reads
        /// training.DataApplyParams and serializes only that object.
        /// </summary>
        public bool ApplyTraining(ApplyParams applyParams)
        {
            var train = new Training {DataApplyParams = applyParams};
            return RequestData<Data>(
                       InitializeTrainClient(TrainApiEnum.TrainApply, train, null, null, out var request), request)
                   .Success == 1;
        }

        /// <summary>
        /// Promote and demote post the same serialized Training and differ only in the endpoint.
        /// </summary>
        public bool PromoteTraining(Training training)
        {
            return RequestData<Data>(
                       InitializeTrainClient(TrainApiEnum.PromoteDnn, training, null, null, out var request), request)
                   .Success == 1;
        }

        public bool DemoteTraining(Training training)
        {
            return RequestData<Data>(
                       InitializeTrainClient(TrainApiEnum.DemoteDnn, training, null, null, out var request), request)
                   .Success == 1;
        }

        /// <summary>
        /// POST with projectDetails serialized as the body; returns the names the server reports as
        /// deleted.
        /// </summary>
        public IList<string> DeleteData(ProjectDetails projectDetails)
        {
            return RequestData<Data>(
                       InitializeTrainClient(TrainApiEnum.DeleteData, null, projectDetails, null, out var request),
                       request)
                .DeletedData;
        }

        public bool DeleteProject(ProjectDetails projectDetails)
        {
            return RequestData<Data>(
                       InitializeTrainClient(TrainApiEnum.DeleteProject, null, projectDetails, null, out var request),
                       request).Success == 1;
        }

        public bool DeleteModel(ProjectDetails projectDetails)
        {
            return RequestData<Data>(
                       InitializeTrainClient(TrainApiEnum.DeleteModel, null, projectDetails, null, out var request),
                       request).Success == 1;
        }

        /// <summary>
        /// GET with the set fields of projectDetails as query parameters; the names come back in
        /// the Images field of Data.
        /// </summary>
        public IList<string> ListData(ProjectDetails projectDetails)
        {
            return RequestData<Data>(
                InitializeTrainClientGet(TrainApiEnum.ListData, projectDetails, null, out var request),
                request).Images;
        }

        /// <summary>
        /// Reads the same Images field as ListData, since both replies parse into Data.
        /// </summary>
        public IList<string> ListClasses()
        {
            return RequestData<Data>(
                InitializeTrainClientGet(TrainApiEnum.ListClasses, null, null, out var request), request).Images;
        }

        /// <summary>
        /// Throws ArgumentNullException before any request for a null class name. Errors come
        /// through RequestJsonData, which prefers an ErrorMessage response header for the exception
        /// text.
        /// </summary>
        public string[] ListClassModels(string className)
        {
            EnsureParameterNotNull(className, nameof(className));

            return RequestJsonData<ClassModelsList>(
                    InitializeTrainClientGet(TrainApiEnum.ListClassModels,
                        new ProjectDetails {ClassName = className}, null, out var request), request)
                .Models;
        }

        /// <summary>
        /// Async on HttpClient, unlike the RestSharp calls. A 404 becomes
        /// EndPointNotFoundException, and any other failure status throws HttpRequestException from
        /// EnsureSuccessStatusCode before the body is read.
        /// </summary>
        public async Task<IList<DeviceClass>> ListClassesWithModels()
        {
            var uri = CreateUri(TrainApiEnum.ListClassesAndModels);

            using (var client = CreateHttpClient())
            {
                // ConfigureAwait(false) lets the continuation resume off the caller's
                // synchronization context, so the method does not need the calling thread to be
                // free to finish.
                var response = await client.GetAsync(uri).ConfigureAwait(false);

                if (response.StatusCode == HttpStatusCode.NotFound)
                    throw new EndPointNotFoundException(this, TrainApiEnum.ListClassesAndModels);

                var result =
                    JsonConvert.DeserializeObject<IList<DeviceClass>>(await response.EnsureSuccessStatusCode().Content
                        .ReadAsStringAsync().ConfigureAwait(false));

                // Sets each model's DeviceClass back-reference to its parent class; the loops
                // expect a non-null result and a non-null Models list on every class.
                foreach (var deviceClass in result)
                {
                    foreach (var deviceClassModel in deviceClass.Models)
                    {
                        deviceClassModel.DeviceClass = deviceClass;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Passes the set fields of projectDetails as query parameters and returns the parsed
        /// metadata list.
        /// </summary>
        public IList<MetaDataItem> ListMetaData(ProjectDetails projectDetails)
        {
            return RequestData<Data>(
                InitializeTrainClientGet(TrainApiEnum.ListMetaData, projectDetails, null, out var request),
                request).MetaDataList;
        }

        /// <summary>
        /// EvalDnn is in the Training-body group of InitializeTrainClient; the evaluation items
        /// come back in Data.EvalDnn.
        /// </summary>
        public IList<EvalDnnItem> EvalDnn(Training training)
        {
            return RequestData<Data>(
                    InitializeTrainClient(TrainApiEnum.EvalDnn, training, null, null, out var request), request)
                .EvalDnn;
        }

        /// <summary>
        /// Deserializes into DataList rather than Data and returns its ImageList as parsed, without
        /// decoding any base64 images, unlike GetData.
        /// </summary>
        public IList<DataItem> GetAllData(ProjectDetails projectDetails)
        {
            return RequestData<DataList>(
                InitializeTrainClientGet(TrainApiEnum.GetAllData, projectDetails, null, out var request),
                request).ImageList;
        }

        /// <summary>
        /// Fetches one item selected by the projectDetails query parameters and decodes its three
        /// base64 images.
        /// </summary>
        public DataItem GetData(ProjectDetails projectDetails)
        {
            var data = RequestData<Data>(
                InitializeTrainClientGet(TrainApiEnum.GetData, projectDetails, null, out var request),
                request);

            // Each base64 field is decoded separately; a null or empty field yields a null image,
            // so an item may come back without a segmentation or key point image.
            var image = Base64ToImage(data.ImageBase64);
            var segImage = Base64ToImage(data.SegmentationImageBase64);
            var keyPointImage = Base64ToImage(data.KeyPointImageBase64);
            return new DataItem
            {
                Image = image,
                SegmentationImage = segImage,
                KeyPointImage = keyPointImage,
                UserTag = data.UserTag
            };
        }

        /// <summary>
        /// Core of the training calls: runs the request synchronously and returns the parsed body.
        /// A transport failure (ErrorMessage set) is thrown as a JsonException with that text.
        /// Otherwise the error body is parsed as T, and its Error and ErrorMessage are joined with
        /// " : ". Parsing may itself throw EndPointNotFoundException when the body is an HTML Not
        /// Found page.
        /// </summary>
        private static T RequestData<T>(IRestClient client, IRestRequest request, out HttpStatusCode responseStatusCode)
            where T : IError
        {
            var response = client.Execute(request);

            // Assigned before the success check, so the out parameter already holds the status
            // when a failure is thrown.
            responseStatusCode = response.StatusCode;

            if (!response.IsSuccessful)
            {
                if (response.ErrorMessage != null)
                {
                    throw new JsonException(response.ErrorMessage);
                }

                var result = GetDataFromJson<T>(response.Content);
                throw new JsonException(result.Error + " : " + result.ErrorMessage);
            }

            return GetDataFromJson<T>(response.Content);
        }

        /// <summary>
        /// Overload for callers that do not need the status code; it is discarded.
        /// </summary>
        private static T RequestData<T>(IRestClient client, IRestRequest request)
            where T : IError
        {
            return RequestData<T>(client, request, out _);
        }

        /// <summary>
        /// For replies that do not follow the IError shape, such as bare lists or configuration
        /// objects. Error text is taken from an ErrorMessage response header first, then from the
        /// transport error, and last from the status description, e.g. "HTML status: Not Found".
        /// </summary>
        private static T RequestJsonData<T>(IRestClient client, IRestRequest request)
            where T : class
        {
            var response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                if (response.Headers.Any(x => x.Name == "ErrorMessage"))
                {
                    throw new JsonException(response.Headers.First(x => x.Name == "ErrorMessage").Value.ToString());
                }

                if (response.ErrorMessage != null)
                {
                    throw new JsonException(response.ErrorMessage);
                }

                throw new JsonException("HTML status: " + response.StatusDescription);
            }

            return GetDataFromJson<T>(response.Content);
        }

        /// <summary>
        /// Sends a GET through NetworkProblemWrapper on an HttpClient, blocks on the result, and
        /// returns only the Version field of the parsed VersionInformation.
        /// </summary>
        public string GetVersion()
        {
            var client = CreateHttpClient();
            var uri = CreateUri(TrainApiEnum.Version);

            var response = NetworkProblemWrapper.SendNetworkRequestAndWrapErrors(async () => await client.GetAsync(uri), this).Result;
            // A failure status throws HttpRequestException here, before the body is read.
            response.EnsureSuccessStatusCode();

            return JsonConvert.DeserializeObject<VersionInformation>(response.Content.ReadAsStringAsync().Result).Version;
        }

        /// <summary>
        /// Inference-side GET built by InitializeClientGet; the reply body is a bare JSON array of
        /// device names.
        /// </summary>
        public IList<string> GetAvailableDevicesForInference()
        {
            return RequestJsonData<IList<string>>(InitializeClientGet(ApiEnum.AvailableDevices, out var request),
                request);
        }

        public IList<string> GetAvailablePromotedDevicesForInference()
        {
            return RequestJsonData<IList<string>>(
                InitializeClientGet(ApiEnum.AvailablePromotedDevices, out var request), request);
        }

        /// <summary>
        /// Data satisfies the IImageData constraint of RequestInferenceData; only its Logs list is
        /// returned.
        /// </summary>
        public IList<string> GetLogsForInference()
        {
            return RequestInferenceData<Data>(InitializeClientGet(ApiEnum.Logs, out var request), request).Logs;
        }

        /// <summary>
        /// Same failure handling as RequestData, but constrained to IImageData and taking the
        /// concrete RestSharp types that InitializeClientGet returns.
        /// </summary>
        private static T RequestInferenceData<T>(RestClient client, RestRequest request) where T : IImageData
        {
            var response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                if (response.ErrorMessage != null)
                {
                    throw new JsonException(response.ErrorMessage);
                }

                var result = GetDataFromJson<T>(response.Content);
                throw new JsonException(result.Error + " : " + result.ErrorMessage);
            }

            return GetDataFromJson<T>(response.Content);
        }

        /// <summary>
        /// Loads the image from its path, a relative one from the working directory, after checking
        /// that it exists and has an accepted extension.
        /// </summary>
        public T GetImageInferenceData<T>(string imageName, string model, float pixelSize, string genericEndpoint = "",
            uint anchorThreshold = 0, string direction = "", float? rotation = null,
            FeatureThresholds featureThresholds = null, float? refineRange = null) where T : IImageData
        {
            // The Uri constructor needs an absolute path, hence Path.GetFullPath; BitmapImage then
            // decodes the file through WPF.
            ValidateImage(imageName);
            var currentImage = new BitmapImage(new Uri(Path.GetFullPath(imageName)));
            return GetImageInferenceData<T>(currentImage, model, pixelSize, genericEndpoint, anchorThreshold, direction,
                rotation, featureThresholds, refineRange);
        }

        /// <summary>
        /// Converts the GDI+ bitmap to a WPF BitmapImage through an in-memory TIFF, then follows
        /// the same path as the file overload.
        /// </summary>
        public T GetImageInferenceData<T>(Bitmap bitmap, string model, float pixelSize, string genericEndpoint = "",
            uint anchorThreshold = 0, string direction = "", float? rotation = null,
            FeatureThresholds featureThresholds = null, float? refineRange = null) where T : IImageData
        {
            var currentImage = GetBitmapImage(bitmap);
            return GetImageInferenceData<T>(currentImage, model, pixelSize, genericEndpoint, anchorThreshold, direction,
                rotation, featureThresholds, refineRange);
        }

        /// <summary>
        /// Validates existence and extension, loads the file as a BitmapImage and defers to the
        /// private BitmapImage overload.
        /// </summary>
        public T GetDeviceLineROI<T>(string imageName, float pixelSize, DeviceLineROI deviceLineROI)
            where T : IImageData
        {
            ValidateImage(imageName);
            var currentImage = new BitmapImage(new Uri(Path.GetFullPath(imageName)));
            return GetDeviceLineROI<T>(currentImage, pixelSize, deviceLineROI);
        }

        public T GetDeviceLineROI<T>(Bitmap imageName, float pixelSize, DeviceLineROI deviceLineROI)
            where T : IImageData
        {
            return GetDeviceLineROI<T>(GetBitmapImage(imageName), pixelSize, deviceLineROI);
        }

        public T GetPlanarOrientation<T>(string imageName, float pixelSize, PlanarOrientation planarOrientation)
            where T : IImageData
        {
            ValidateImage(imageName);
            var currentImage = new BitmapImage(new Uri(Path.GetFullPath(imageName)));
            return GetPlanarOrientation<T>(currentImage, pixelSize, planarOrientation);
        }

        public T GetPlanarOrientation<T>(Bitmap imageName, float pixelSize, PlanarOrientation planarOrientation)
            where T : IImageData
        {
            return GetPlanarOrientation<T>(GetBitmapImage(imageName), pixelSize, planarOrientation);
        }

        /// <summary>
        /// Builds a DeviceLineROIRequest from the ROI settings and adds the base64 TIFF, a fixed
        /// file name and the pixel size. It posts to the device-line ROI endpoint on a new
        /// RestClient, not the RestClient property. The key "deviceline-roi" makes
        /// GetDataBasedOnModel deserialize the reply without decoding images.
        /// </summary>
        private T GetDeviceLineROI<T>(BitmapImage currentImage, float pixelSize, DeviceLineROI deviceLineROI)
            where T : IImageData
        {
            string jsonToSend = JsonConvert.SerializeObject(
                new DeviceLineROIRequest(deviceLineROI)
                {
                    FileName = Path.GetFileName("image.tif"),
                    Image = ImageToBase64(currentImage),
                    PixelSize = pixelSize
                }
            );

            var client = new RestClient(ServerName + ":" + ServerPort);
            var request = GetPostRequest(ApiEnum.DeviceLineRoi.Endpoint(), jsonToSend);
            return GetResults<T>(client, request, "deviceline-roi");
        }

        /// <summary>
        /// Same steps as GetDeviceLineROI, but with a PlanarOrientationRequest posted to the AAL
        /// endpoint. The "aal" key also makes GetDataBasedOnModel decode the segmentation and key
        /// point images of the reply.
        /// </summary>
        private T GetPlanarOrientation<T>(BitmapImage currentImage, float pixelSize, PlanarOrientation planarOrientation)
            where T : IImageData
        {
            string jsonToSend = JsonConvert.SerializeObject(
                new PlanarOrientationRequest(planarOrientation)
                {
                    FileName = Path.GetFileName("image.tif"),
                    Image = ImageToBase64(currentImage),
                    PixelSize = pixelSize
                }
            );

            var client = new RestClient(ServerName + ":" + ServerPort);
            var request = GetPostRequest(ApiEnum.AAL.Endpoint(), jsonToSend);
            return GetResults<T>(client, request, "aal");
        }

        /// <summary>
        /// Synchronous inference: InitializeClient picks the endpoint and payload from the model
        /// name, and GetResults parses the reply by the same name.
        /// </summary>
        private T GetImageInferenceData<T>(BitmapImage currentImage, string model, float pixelSize,
            string genericEndpoint = "",
            uint anchorThreshold = 0, string direction = "", float? rotation = null,
            FeatureThresholds featureThresholds = null, float? refineRange = null) where T : IImageData
        {
            var client = InitializeClient(currentImage, model, pixelSize, out var request, genericEndpoint,
                anchorThreshold, direction, rotation, featureThresholds, refineRange);
            return GetResults<T>(client, request, model);
        }

        /// <summary>
        /// Like RequestData, but it reports an HTML Not Found body as a missing model named after
        /// the model argument. A successful body is parsed per model by GetDataBasedOnModel rather
        /// than as plain JSON.
        /// </summary>
        private static T GetResults<T>(IRestClient client, RestRequest request, string model)
            where T : IImageData
        {
            var response = client.Execute(request);

            if (!response.IsSuccessful)
            {
                if (response.ErrorMessage != null)
                {
                    throw new JsonException(response.ErrorMessage);
                }

                // GetDataFromJson throws EndPointNotFoundException only when the body fails to
                // parse and has an h1 reading Not Found; any other parse error propagates as
                // JsonReaderException and is not caught here.
                string errorMessage;
                try
                {
                    var result = GetDataFromJson<T>(response.Content);
                    errorMessage = result.Error + " : " + result.ErrorMessage;
                }
                catch (EndPointNotFoundException)
                {
                    errorMessage = "The requested model " + model + " could not be found on the ML server!";
                }

                throw new JsonException(errorMessage);
            }

            return GetDataBasedOnModel<T>(model, response.Content);
        }

        /// <summary>
        /// Async variant with fewer options: featureThresholds and refineRange are not accepted, so
        /// InitializeClient gets null for both.
        /// </summary>
        public async Task<T> GetImageInferenceDataAsync<T>(string imageName, string model,
            float pixelSize, string genericEndpoint = "", uint anchorThreshold = 0, string direction = "",
            float? rotation = null) where T : IImageData
        {
            ValidateImage(imageName);
            var currentImage = new BitmapImage(new Uri(Path.GetFullPath(imageName)));
            return await GetImageInferenceDataAsync<T>(currentImage, model, pixelSize, genericEndpoint, anchorThreshold,
                direction, rotation);
        }

        public async Task<T> GetImageInferenceDataAsync<T>(Bitmap bitmap, string model, float pixelSize,
            string genericEndpoint = "", uint anchorThreshold = 0, string direction = "", float? rotation = null)
            where T : IImageData
        {
            var currentImage = GetBitmapImage(bitmap);
            return await GetImageInferenceDataAsync<T>(currentImage, model, pixelSize, genericEndpoint, anchorThreshold,
                direction, rotation);
        }

        /// <summary>
        /// Builds the same request as the synchronous path, then executes it with a cancellation
        /// token.
        /// </summary>
        private async Task<T> GetImageInferenceDataAsync<T>(BitmapImage currentImage, string model, float pixelSize,
            string genericEndpoint = "", uint anchorThreshold = 0, string direction = "", float? rotation = null)
            where T : IImageData
        {
            var client = InitializeClient(currentImage, model, pixelSize, out var request, genericEndpoint,
                anchorThreshold, direction, rotation);
            // The 20 seconds count from here and cover sending the image and receiving the reply;
            // when they run out, the token passed to ExecuteTaskAsync is cancelled.
            var source = new CancellationTokenSource(TimeSpan.FromSeconds(20));
            var response =
                await client.ExecuteTaskAsync(request, source.Token).ConfigureAwait(false);
            // The body goes straight to GetDataBasedOnModel; there is no IsSuccessful branch here
            // as in GetResults.
            var jsonResponse = response.Content;

            return GetDataBasedOnModel<T>(model, jsonResponse);
        }

        /// <summary>
        /// The configuration getters that use RequestJsonData expect plain JSON objects or arrays,
        /// not the shared Data envelope.
        /// </summary>
        public AZAConfiguration GetAZAConfiguration()
        {
            return RequestJsonData<AZAConfiguration>(
                InitializeTrainClientGet(TrainApiEnum.AZAConfiguration, null, null, out var request),
                request);
        }

        public ServerConfiguration GetServerConfiguration()
        {
            return RequestJsonData<ServerConfiguration>(
                InitializeTrainClientGet(TrainApiEnum.ServerConfiguration, null, null, out var request),
                request);
        }

        /// <summary>
        /// The device name travels as the project_name query parameter.
        /// </summary>
        public TrainedDeviceConfiguration GetDeviceForInferenceConfiguration(string trainedDeviceName)
        {
            var projectDetails = new ProjectDetails { ProjectName = trainedDeviceName };
            return RequestJsonData<TrainedDeviceConfiguration>(
                InitializeTrainClientGet(TrainApiEnum.TrainedDeviceConfiguration, projectDetails, null, out var request),
                request);
        }

        public IList<TrainedDeviceConfiguration> GetAllDevicesForInferenceConfiguration()
        {
            return RequestJsonData<IList<TrainedDeviceConfiguration>>(
                InitializeTrainClientGet(TrainApiEnum.AllTrainedDeviceConfigurations, null, null, out var request),
                request);
        }

        /// <summary>
        /// Reads the list from the shared Data envelope through RequestData, unlike
        /// GetTrainingConfiguration.
        /// </summary>
        public IList<DeviceConfiguration> GetDeviceConfiguration()
        {
            return RequestData<Data>(
                InitializeTrainClientGet(TrainApiEnum.DeviceConfiguration, null, null, out var request),
                request).DeviceConfigurationList;
        }

        /// <summary>
        /// The device name becomes the device_name query parameter through the DeviceConfiguration
        /// argument of InitializeTrainClientGet.
        /// </summary>
        public TrainingConfiguration GetTrainingConfiguration(string deviceName)
        {
            var deviceConfig = new DeviceConfiguration {DeviceName = deviceName};
            return RequestJsonData<TrainingConfiguration>(
                InitializeTrainClientGet(TrainApiEnum.TrainingConfiguration, null, deviceConfig, out var request),
                request);
        }

        /// <summary>
        /// Same endpoint as GetDeviceConfiguration and DeleteDevice; here it is a POST with the
        /// configuration serialized as the JSON body.
        /// </summary>
        public bool CreateDevice(DeviceConfiguration configuration)
        {
            return RequestData<Data>(
                InitializeTrainClient(TrainApiEnum.DeviceConfiguration, null, null, configuration, out var request),
                request).Success == 1;
        }

        /// <summary>
        /// DELETE on the device configuration endpoint, with the name as the device_name query
        /// parameter; a null name sends no parameter.
        /// </summary>
        public bool DeleteDevice(string deviceName)
        {
            var configuration = new DeviceConfiguration {DeviceName = deviceName};
            return RequestData<Data>(
                InitializeTrainClientDelete(TrainApiEnum.DeviceConfiguration, configuration, out var request),
                request).Success == 1;
        }

        /// <summary>
        /// Returns false when the reported model name is null or empty. An empty reply body parses
        /// to null, and the ?. turns that into a null name and false as well.
        /// </summary>
        public bool TryGetLatestPromotedModel(string className, out string modelName)
        {
            EnsureParameterNotNull(className, nameof(className));

            var latestPromotedModel = RequestJsonData<LatestPromotedModel>(
                InitializeTrainClientGet(TrainApiEnum.LatestPromotedModel, new ProjectDetails {ClassName = className},
                    null, out var request), request);

            modelName = latestPromotedModel?.ModelName;
            return !string.IsNullOrEmpty(modelName);
        }

        /// <summary>
        /// Streams the model archive as multipart form data under the field "model_file", labelled
        /// application/x-tar. ProgressableStreamContent wraps the stream, with 4096 as its second
        /// argument, and carries the progress reporter and the start and end callbacks.
        /// </summary>
        public async Task UploadModel(Stream sourceStream, string fileName,
            CancellationToken cancellationToken = default, IProgress<long> progress = null,
            Action uploadStartedAction = null, Action uploadEndedAction = null)
        {
            EnsureParameterNotNull(sourceStream, nameof(sourceStream));

            var uri = CreateUri(TrainApiEnum.UploadModel);

            using (var client = CreateHttpClient())
            {
                var streamContent = new ProgressableStreamContent(sourceStream, 4096, progress, uploadStartedAction, uploadEndedAction);
                streamContent.Headers.ContentType = new MediaTypeHeaderValue("application/x-tar");

                var content = new MultipartFormDataContent
                {
                    {streamContent, "model_file", fileName}
                };

                // The POST and the status checks below run inside the delegate given to
                // NetworkProblemWrapper.SendNetworkRequestAndWrapErrors together with this
                // instance, so exceptions from either reach the caller through it.
                await NetworkProblemWrapper.SendNetworkRequestAndWrapErrors(async () =>
                {
                    var response = await client.PostAsync(uri, content, cancellationToken).ConfigureAwait(false);

                    // A 400 means the server rejected the file, and the Message field of its JSON
                    // body goes into ModelFileNotAcceptedException. A 404 means the endpoint is
                    // missing. Any other non-success status throws from EnsureSuccessStatusCode.
                    switch (response.StatusCode)
                    {
                        case HttpStatusCode.BadRequest:
                            var uploadModelResult =
                                JsonConvert.DeserializeObject<UploadModelResult>(
                                    await response.Content.ReadAsStringAsync().ConfigureAwait(false));

                            throw new ModelFileNotAcceptedException(uploadModelResult?.Message);
                        case HttpStatusCode.NotFound:
                            throw new EndPointNotFoundException(this, TrainApiEnum.UploadModel);
                        default:
                            response.EnsureSuccessStatusCode();
                            break;
                    }
                }, this);
            }
        }

        /// <summary>
        /// The query carries class_name and model_name, and CreateUri drops a null or empty model
        /// name, so only class_name is sent then. DownloadAsync writes into targetStream, and its
        /// string result is returned.
        /// </summary>
        public async Task<string> DownloadModel(string className, string modelName,
            Stream targetStream,
            CancellationToken cancellationToken = default, IProgress<(long, long)> progress = null,
            Action<string, long> downloadStartedAction = null)
        {
            EnsureParameterNotNull(className, nameof(className));
            EnsureParameterNotNull(targetStream, nameof(targetStream));

            var uri = CreateUri(TrainApiEnum.DownloadModel,
                new ValueTuple<string, string>("class_name", className),
                new ValueTuple<string, string>("model_name", modelName));

            // The HttpClient is disposed only after the download task completes, because the await
            // sits inside the using block.
            using (var client = CreateHttpClient())
            {
                return await NetworkProblemWrapper.SendNetworkRequestAndWrapErrors(async () =>
                    await client.DownloadAsync(uri, targetStream, progress, cancellationToken, downloadStartedAction)
                        .ConfigureAwait(false), this);
            }
        }

        /// <summary>
        /// Builds an absolute URL from ServerName, ServerPort, the enum's endpoint path and the
        /// non-empty query pairs. For example, ("class_name","A") and ("model_name","") give a
        /// query of class_name=A. The collection from ParseQueryString URL-encodes the values when
        /// turned into a string.
        /// </summary>
        private string CreateUri(Enum apiMethod, params (string key, string value)[] queryParameters)
        {
            var queryString = HttpUtility.ParseQueryString(string.Empty);

            if (queryParameters != null)
            {
                if (queryParameters.Any(kvp => !string.IsNullOrEmpty(kvp.value)))
                {
                    foreach (var (key, value) in queryParameters.Where(kvp => !string.IsNullOrEmpty(kvp.value)))
                    {
                        queryString.Add(key, value);
                    }
                }
            }

            // UriBuilder parses the base address, and the Path assignment replaces any path it
            // carried with the endpoint path.
            var builder = new UriBuilder($"{ServerName}:{ServerPort}")
            {
                Query = queryString.ToString(),
                Path = apiMethod.Endpoint()
            };

            return builder.ToString();
        }

        /// <summary>
        /// An infinite timeout keeps HttpClient's default limit from cutting off long uploads and
        /// downloads; only the caller's cancellation token can stop them.
        /// </summary>
        private static HttpClient CreateHttpClient()
        {
            var httpClient = new HttpClient
            {
                Timeout = Timeout.InfiniteTimeSpan
            };

            httpClient.DefaultRequestHeaders.Accept.Clear();
            httpClient.DefaultRequestHeaders.Accept.Add(MediaTypeWithQualityHeaderValue.Parse("application/json"));
            httpClient.DefaultRequestHeaders.Connection.Clear();
            httpClient.DefaultRequestHeaders.Connection.Add("Keep-Alive");
            httpClient.DefaultRequestHeaders.Add("Keep-Alive", "timeout=600");
            return httpClient;
        }

        private static void EnsureParameterNotNull(object parameter, string parameterName)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException(parameterName);
            }
        }

        /// <summary>
        /// Saves the bitmap as TIFF into memory and loads it with CacheOption OnLoad, which reads
        /// all pixels during EndInit. That is what lets the stream be disposed at the end of the
        /// using block while the returned BitmapImage stays usable.
        /// </summary>
        private static BitmapImage GetBitmapImage(Bitmap bitmap)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                bitmap.Save(memory, System.Drawing.Imaging.ImageFormat.Tiff);
                memory.Position = 0;
                BitmapImage bitmapimage = new BitmapImage();
                bitmapimage.BeginInit();
                bitmapimage.StreamSource = memory;
                bitmapimage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapimage.EndInit();
                return bitmapimage;
            }
        }

        /// <summary>
        /// Maps the model name to how the reply is parsed. Most models get their base64
        /// segmentation and key point images decoded into Image properties, while "fiducial-e177"
        /// and "deviceline-roi" are only deserialized. An empty body, a null deserialization or an
        /// unlisted model name returns default.
        /// </summary>
        private static T GetDataBasedOnModel<T>(string model, string jsonResponse)
            where T : IImageData
        {
            T result = default;
            // Replace makes the deserializer create new collections and objects instead of adding
            // into ones the type's constructor already filled.
            var settings = new JsonSerializerSettings
            {
                ObjectCreationHandling = ObjectCreationHandling.Replace
            };
            switch (model)
            {
                case "AutoTEMDeviceLine":
                case "lamella-pose":
                case "thin-window-line":
                case "half-moon-lamella-pose":
                case "half-moon-thin-window-line":
                case "Metrocal":
                case "GenericDevice":
                case "GenericDeviceAnchors":
                case "aza":
                case "aza-si130":
                case "aza_si120":
                case "planar-3DNand-thin-window":
                case "aal":
                case "HalfMoonFingerPose":
                    if (string.IsNullOrEmpty(jsonResponse))
                    {
                        break;
                    }

                    result = JsonConvert.DeserializeObject<T>(jsonResponse, settings);

                    if (result == null)
                    {
                        break;
                    }

                    result.SegmentationImage = Base64ToImage(result.SegmentationImageBase64);
                    result.KeyPointImage = Base64ToImage(result.KeyPointImageBase64);
                    break;
                case "fiducial-e177":
                case "deviceline-roi":
                    if (!string.IsNullOrEmpty(jsonResponse))
                    {
                        result = JsonConvert.DeserializeObject<T>(jsonResponse, settings);
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// Parses a body as any type; a null or empty body returns default without error. When
        /// parsing fails and the body contains characters that HTML-encoding changes, such as
        /// '&lt;', the first h1 element is checked: "&lt;h1&gt;Not Found&lt;/h1&gt;" becomes
        /// EndPointNotFoundException, and anything else rethrows the parse error.
        /// </summary>
        private static T GetDataFromJson<T>(string jsonResponse)
        {
            T data = default;
            if (!string.IsNullOrEmpty(jsonResponse))
            {
                JsonSerializerSettings settings = new JsonSerializerSettings
                {
                    ObjectCreationHandling = ObjectCreationHandling.Replace
                };

                try
                {
                    data = JsonConvert.DeserializeObject<T>(jsonResponse, settings);
                }
                catch (JsonReaderException jsonException)
                {
                    if (jsonResponse != HttpUtility.HtmlEncode(jsonResponse))
                    {
                        var regex = new Regex("<h1>(.*?)</h1>");
                        var match = regex.Match(jsonResponse);

                        // Splitting on '>' and then '<' takes the text between the h1 tags of the
                        // match; the comparison ignores case.
                        if (match.Success && string.Equals(match.ToString().Split('>')[1].Split('<')[0], "Not Found",
                                StringComparison.OrdinalIgnoreCase))
                        {
                            throw new EndPointNotFoundException();
                        }
                    }

                    throw jsonException;
                }
            }

            return data;
        }

        /// <summary>
        /// Resolves a model name to an inference endpoint and a JSON payload, then builds the POST.
        /// The image is encoded before the switch. An unlisted model leaves the endpoint and body
        /// empty, so the request goes to the base address with an empty body.
        /// </summary>
        private IRestClient InitializeClient(BitmapImage currentImage, string model, float pixelSize,
            out RestRequest request,
            string genericEndpoint = "", uint anchorThreshold = 0, string direction = "", float? rotation = null,
            FeatureThresholds featureThresholds = null, float? refineRange = null)
        {
            string uri = ServerName + ":" + ServerPort;
            IRestClient client = RestClient ?? new RestClient(uri);

            string apiFunction = string.Empty;
            string jsonToSend = string.Empty;
            string base64 = ImageToBase64(currentImage);
            string filename = Path.GetFileName("image.tif");

            switch (model)
            {
                // The pose and line models send anchor threshold and refine range, but an empty
                // direction and no rotation or feature thresholds.
                case "AutoTEMDeviceLine":
                    apiFunction = ApiEnum.AutoTemDeviceLine.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, "", null, null, refineRange);
                    break;
                case "lamella-pose":
                    apiFunction = ApiEnum.LamellaPose.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, "", null, null, refineRange);
                    break;
                case "half-moon-lamella-pose":
                    apiFunction = ApiEnum.HalfMoonLamellaPose.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, "", null, null, refineRange);
                    break;
                case "thin-window-line":
                    apiFunction = ApiEnum.ThinWindowLine.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, "", null, null, refineRange);
                    break;
                case "half-moon-thin-window-line":
                    apiFunction = ApiEnum.HalfMoonThinWindowLine.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, "", null, null, refineRange);
                    break;
                case "deviceline-roi":
                    apiFunction = ApiEnum.DeviceLineRoi.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64);
                    break;
                // Metrocal and the two generic models are the cases that pass direction, rotation
                // and feature thresholds through.
                case "Metrocal":
                    apiFunction = ApiEnum.Metrocal.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, direction, rotation,
                        featureThresholds, refineRange);
                    break;
                case "GenericDevice":
                    // genericEndpoint is appended to the base path without a separator; if the
                    // base path were "/gen/" and genericEndpoint "x", the resource would be
                    // "/gen/x".
                    apiFunction = ApiEnum.GenericDevice.Endpoint() + genericEndpoint;
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, direction, rotation,
                        featureThresholds, refineRange);
                    break;
                case "GenericDeviceAnchors":
                    apiFunction = ApiEnum.GenericDeviceAnchors.Endpoint() + genericEndpoint;
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, direction, rotation,
                        featureThresholds, refineRange);
                    break;
                // The three AZA names share one endpoint. The model name goes in the payload's
                // ModelName field, and anchor threshold, rotation and refine range are sent as
                // their defaults.
                case "aza":
                case "aza-si130":
                case "aza_si120":
                    apiFunction = ApiEnum.AZA.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, 0, "", null, null, null, model);
                    break;
                case "planar-3DNand-thin-window":
                    apiFunction = ApiEnum.Planar3DNandThinWindow.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, "", null, null, refineRange);
                    break;
                case "HalfMoonFingerPose":
                    apiFunction = ApiEnum.HalfMoonFingerPose.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, "", null, null, refineRange);
                    break;
                case "fiducial-e177":
                    apiFunction = ApiEnum.FiducialE177.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64, anchorThreshold, "", null, null, refineRange);
                    break;
                // deviceline-roi and aal send only pixel size, file name and image here;
                // GetDeviceLineROI and GetPlanarOrientation send fuller request objects to the
                // same endpoints.
                case "aal":
                    apiFunction = ApiEnum.AAL.Endpoint();
                    jsonToSend = JsonToSend(pixelSize, filename, base64);
                    break;
            }

            request = GetPostRequest(apiFunction, jsonToSend);

            return client;
        }

        /// <summary>
        /// The Xml data format given to the constructor is overridden by RequestFormat Json below.
        /// The JSON string is added as the raw body, with its content type as the parameter name,
        /// which is how RestSharp takes a preformatted body.
        /// </summary>
        private static RestRequest GetPostRequest(string endpoint, string jsonToSend)
        {
            RestRequest request = new RestRequest(resource: endpoint, method: Method.POST, dataFormat: DataFormat.Xml);
            // Asks the server to keep the connection open for up to 600 seconds; each request
            // builder in this class sets the same two headers.
            request.AddHeader("Connection", "Keep-Alive");
            request.AddHeader("Keep-Alive", "timeout=600");
            request.AddParameter("application/json; charset=utf-8", jsonToSend, ParameterType.RequestBody);
            request.RequestFormat = DataFormat.Json;
            return request;
        }

        /// <summary>
        /// Inference-side GET with no query parameters, built on a new RestClient rather than the
        /// RestClient property.
        /// </summary>
        private RestClient InitializeClientGet(ApiEnum apiMethod, out RestRequest request)
        {
            try
            {
                RestClient client = new RestClient(ServerName + ":" + ServerPort);
                request = new RestRequest(resource: apiMethod.Endpoint(), method: Method.GET, dataFormat: DataFormat.Xml);
                request.AddHeader("Connection", "Keep-Alive");
                request.AddHeader("Keep-Alive", "timeout=600");
                request.RequestFormat = DataFormat.Json;

                return client;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Chooses the POST body by endpoint: the Training, its DataApplyParams, the ProjectDetails
        /// or the DeviceConfiguration. Endpoints without a case, such as TrainTerminate, get an
        /// empty body. TrainApply needs a non-null training, and UploadTrainData also walks
        /// training.DataSetList.
        /// </summary>
        private RestClient InitializeTrainClient(TrainApiEnum apiMethod,
            Training training, ProjectDetails projectDetails, DeviceConfiguration deviceConfiguration,
            out RestRequest request)
        {
            try
            {
                var client = new RestClient(ServerName + ":" + ServerPort);
                string jsonToSend = string.Empty;

                switch (apiMethod)
                {
                    case TrainApiEnum.UploadTrainData:
                        // Mutates the caller's training before it is serialized, so the base64
                        // image fields go out in the body.
                        EncodeDataSet(training);
                        jsonToSend = JsonConvert.SerializeObject(training);
                        break;
                    case TrainApiEnum.DeleteData:
                    case TrainApiEnum.DeleteProject:
                    case TrainApiEnum.DeleteModel:
                    case TrainApiEnum.TrainReset:
                        jsonToSend = JsonConvert.SerializeObject(projectDetails);
                        break;
                    case TrainApiEnum.TrainApply:
                        jsonToSend = JsonConvert.SerializeObject(training.DataApplyParams);
                        break;
                    case TrainApiEnum.CreateProject:
                    case TrainApiEnum.TrainDnn:
                    case TrainApiEnum.EvalDnn:
                    case TrainApiEnum.PromoteDnn:
                    case TrainApiEnum.DemoteDnn:
                        jsonToSend = JsonConvert.SerializeObject(training);
                        break;
                    case TrainApiEnum.DeviceConfiguration:
                        jsonToSend = JsonConvert.SerializeObject(deviceConfiguration);
                        break;
                }

                request = new RestRequest(resource: apiMethod.Endpoint(), method: Method.POST, dataFormat: DataFormat.Xml);
                request.AddHeader("Connection", "Keep-Alive");
                request.AddHeader("Keep-Alive", "timeout=600");
                request.AddParameter("application/json; charset=utf-8", jsonToSend, ParameterType.RequestBody);
                request.RequestFormat = DataFormat.Json;
                return client;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Each data set must have its image, segmentation and key point files on disk with an
        /// accepted extension; the first one missing throws before anything is sent. The base64
        /// fields are written back into the caller's Training object before it is serialised.
        /// The images are encoded through WPF in this method of its own, so that a runtime without
        /// WPF (Mono) can still compile InitializeTrainClient for the other endpoints.
        /// </summary>
        private void EncodeDataSet(Training training)
        {
            foreach (var itemSet in training.DataSetList)
            {
                ValidateImage(itemSet.ImageFileName);
                itemSet.Image =
                    ImageToBase64(new BitmapImage(new Uri(Path.GetFullPath(itemSet.ImageFileName))));
                ValidateImage(itemSet.SegmentationFileName);
                itemSet.Segmentation =
                    ImageToBase64(
                        new BitmapImage(new Uri(Path.GetFullPath(itemSet.SegmentationFileName))));
                ValidateImage(itemSet.KeypointFileName);
                itemSet.Keypoint =
                    ImageToBase64(new BitmapImage(new Uri(Path.GetFullPath(itemSet.KeypointFileName))));
            }
        }

        /// <summary>
        /// Only the DeviceName of the configuration is used; it becomes the device_name query
        /// parameter, and a null configuration or name adds nothing.
        /// </summary>
        private RestClient InitializeTrainClientDelete(TrainApiEnum apiMethod, DeviceConfiguration deviceName,
            out RestRequest request)
        {
            try
            {
                RestClient client = new RestClient(ServerName + ":" + ServerPort);
                request = new RestRequest(resource: apiMethod.Endpoint(), method: Method.DELETE,
                    dataFormat: DataFormat.Xml);
                request.AddHeader("Connection", "Keep-Alive");
                request.AddHeader("Keep-Alive", "timeout=600");
                if (deviceName?.DeviceName != null)
                {
                    request.AddQueryParameter("device_name", deviceName?.DeviceName);
                }

                request.RequestFormat = DataFormat.Json;

                return client;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds a query parameter only for each value that is set: strings when non-null, sizes
        /// when non-zero. For example, ProjectName "p" and DesiredSizeX 256 give
        /// project_name=p&amp;resize_x=256. Null for both objects sends no query at all.
        /// </summary>
        private RestClient InitializeTrainClientGet(TrainApiEnum apiMethod, ProjectDetails projectDetails,
            DeviceConfiguration deviceConfig, out RestRequest request)
        {
            try
            {
                var client = new RestClient(ServerName + ":" + ServerPort);

                request = new RestRequest(resource: apiMethod.Endpoint(), method: Method.GET, dataFormat: DataFormat.Xml);
                request.AddHeader("Connection", "Keep-Alive");
                request.AddHeader("Keep-Alive", "timeout=600");

                if (deviceConfig?.DeviceName != null)
                    request.AddQueryParameter("device_name", deviceConfig.DeviceName);
                if (projectDetails?.ProjectName != null)
                    request.AddQueryParameter("project_name", projectDetails.ProjectName);
                if (projectDetails?.ClassName != null)
                    request.AddQueryParameter("class_name", projectDetails.ClassName);
                if (projectDetails?.DataName != null)
                    request.AddQueryParameter("data_name", projectDetails.DataName);
                // A zero size is treated as not requested and leaves the parameter out.
                if (projectDetails != null && projectDetails.DesiredSizeX != 0)
                    request.AddQueryParameter("resize_x", projectDetails?.DesiredSizeX.ToString());
                if (projectDetails != null && projectDetails.DesiredSizeY != 0)
                    request.AddQueryParameter("resize_y", projectDetails?.DesiredSizeY.ToString());

                request.RequestFormat = DataFormat.Json;

                return client;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every image-inference payload is a Lamella object. Options a model does not use keep the
        /// values passed in, such as an empty Direction, a null Rotation or an empty ModelName for
        /// the non-AZA models.
        /// </summary>
        private static string JsonToSend(float pixelSize, string filename, string base64Image,
            uint anchorThreshold = 0, string direction = "", float? rotation = null,
            FeatureThresholds featureThresholds = null, float? refineRange = null, string model = "")
        {
            return JsonConvert.SerializeObject(
                new Lamella
                {
                    FileName = filename,
                    PixelSize = pixelSize,
                    Image = base64Image,
                    AnchorThreshold = anchorThreshold,
                    Direction = direction,
                    Rotation = rotation,
                    FeatureThresholds = featureThresholds,
                    RefineRange = refineRange,
                    ModelName = model
                }
            );
        }

        /// <summary>
        /// Both failures throw FileNotFoundException, so only the message tells a missing file from
        /// a rejected extension.
        /// </summary>
        private void ValidateImage(string imageFilename)
        {
            if (!File.Exists(imageFilename))
            {
                throw new FileNotFoundException(String.Format("Could not find file: {0}.", imageFilename));
            }

            var extension = Path.GetExtension(imageFilename);
            // OrdinalIgnoreCase lets ".TIF" or ".Png" match the lower-case list.
            if (!_validImageExtensions.Contains(extension, StringComparer.OrdinalIgnoreCase))
            {
                throw new FileNotFoundException(String.Format("File: {0} is not a valid image format.", imageFilename));
            }
        }

        /// <summary>
        /// Encodes one frame as TIFF, whatever the source format, and returns the bytes as base64;
        /// every image request in this class sends this format.
        /// </summary>
        private static string ImageToBase64(BitmapSource currentImage)
        {
            TiffBitmapEncoder encoder = new TiffBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(currentImage));
            using (MemoryStream ms = new MemoryStream())
            {
                encoder.Save(ms);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// Returns null for null or empty input instead of throwing; invalid base64 throws
        /// FormatException from Convert.FromBase64String. The true argument to FromStream turns on
        /// embedded colour management.
        /// </summary>
        private static Image Base64ToImage(string base64String)
        {
            if (string.IsNullOrEmpty(base64String))
            {
                return null;
            }

            var bytes = Convert.FromBase64String(base64String);
            // The stream stays open for the life of the returned image, which may still read from it.
            return Image.FromStream(new MemoryStream(bytes, 0, bytes.Length), true);
        }
    }
}
