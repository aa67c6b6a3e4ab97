/*
 * Single response model shared by replies of many kinds: inference images and poses, training
 * status and progress, data listings, metadata, evaluation results, device lists, anchors and
 * logs. Newtonsoft fills only the fields present in a given reply, leaving the other lists and
 * strings null and the numbers zero. The three Image properties carry no JsonProperty, unlike
 * their base64 counterparts.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

using Newtonsoft.Json;

using QUARALIA.Interfaces;

namespace QUARALIA.Models
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Just a wrapper for the Training status")]
	public class Data : IImageData
	{
		[JsonProperty(PropertyName = "image")]
		public string ImageBase64 { get; set; }
		/// <summary>
		/// This is the counterpart of ImageBase64 and is not part of IImageData, which covers only
		/// the segmentation and keypoint images.
		/// </summary>
		public Image Image { get; set; }

		[JsonProperty(PropertyName = "segmentation_image")]
		public string SegmentationImageBase64 { get; set; }
		public Image SegmentationImage { get; set; }

		[JsonProperty(PropertyName = "keypoint_image")]
		public string KeyPointImageBase64 { get; set; }
		public Image KeyPointImage { get; set; }

		[JsonProperty(PropertyName = "poses")]
		public List<PoseWithAza> Poses { get; set; }

		[JsonProperty(PropertyName = "error")]
		public string Error { get; set; }

		/// <summary>
		/// Success is an int, so a reply without this field leaves it at 0.
		/// </summary>
		[JsonProperty(PropertyName = "Success")]
		public int Success { get; set; }

		[JsonProperty(PropertyName = "message")]
		public string ErrorMessage { get; set; }

		/// <summary>
		/// DevicelineY and MaxFrequency also appear on each PoseWithAza; here they are read from
		/// the top level of the reply.
		/// </summary>
		[JsonProperty(PropertyName = "deviceline_y")]
		public float DevicelineY { get; set; }

		[JsonProperty(PropertyName = "max_frequency")]
		public float MaxFrequency { get; set; }

		[JsonProperty(PropertyName = "appended_data")]
		public List<string> AppendedData { get; set; }

		[JsonProperty(PropertyName = "uploaded_data")]
		public List<string> UploadedData { get; set; }

		[JsonProperty(PropertyName = "updated_data")]
		public List<string> UpdatedData { get; set; }

		[JsonProperty(PropertyName = "deleted_data")]
		public List<string> DeletedData { get; set; }

		/// <summary>
		/// The JSON field data maps onto Images, a list of strings.
		/// </summary>
		[JsonProperty(PropertyName = "data")]
		public List<string> Images { get; set; }

		[JsonProperty(PropertyName = "meta_data")]
		public List<MetaDataItem> MetaDataList { get; set; }

		[JsonProperty(PropertyName = "evaluation_results")]
		public List<EvalDnnItem> EvalDnn { get; set; }

		[JsonProperty(PropertyName = "device_list")]
		public List<DeviceConfiguration> DeviceConfigurationList { get; set; }

		/// <summary>
		/// is_done is read as an int, matching the int that IWebService.IsTrainingDone returns.
		/// </summary>
		[JsonProperty(PropertyName = "is_done")]
		public int IsTrainingDone { get; set; }

		[JsonProperty(PropertyName = "messages")]
		public List<string> TrainingStatusMessages { get; set; }

		[JsonProperty(PropertyName = "progress")]
		public List<ProgressItem> TrainingProgressList { get; set; }

		[JsonProperty(PropertyName = "source_data")]
		public List<string> SourceData { get; set; }

		[JsonProperty(PropertyName = "status")]
		public string Status { get; set; }

		[JsonProperty(PropertyName = "anchors")]
		public List<DeviceAnchors> DeviceAnchorsList { get; set; }

		[JsonProperty(PropertyName = "user_tag")]
		public string UserTag { get; set; }

		[JsonProperty(PropertyName = "logs")]
		public List<string> Logs { get; set; }
	}
}
