/*
 * Contract for replies that carry images. Besides the error fields, it holds a segmentation image
 * and a keypoint image, each both as an Image object and as the base64 text mapped from JSON.
 */
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

using Newtonsoft.Json;

namespace QUARALIA.Interfaces
{
	[SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600:ElementsMustBeDocumented", Justification = "Self explanatory")]
	public interface IImageData : IError
	{
		public Image SegmentationImage { get; set; }
		public Image KeyPointImage { get; set; }

		[JsonProperty(PropertyName = "segmentation_image")]
		public string SegmentationImageBase64 { get; set; }
		[JsonProperty(PropertyName = "keypoint_image")]
		public string KeyPointImageBase64 { get; set; }
	}
}
