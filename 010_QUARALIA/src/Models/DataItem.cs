/*
 * Represents one stored data entry with its image, segmentation image, key point image and user
 * tag. Each image is kept as a base64 string under its JSON key. A matching Image property
 * converts to and from that string on every access.
 */
using System.Drawing;
using System.Drawing.Imaging;
using QUARALIA.Utilities;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class DataItem
    {
        [JsonProperty(PropertyName = "image")]
        public string ImageBase64
        {
            get;
            set;
        }

        public Image Image
        {
            // Calls ImageConverter.Base64ToImage on each read and caches nothing, so keep the
            // returned image when it is needed more than once.
            get => ImageConverter.Base64ToImage(ImageBase64);
            // Null clears ImageBase64. Any other image is copied into a new Bitmap and encoded as
            // PNG.
            set => ImageBase64 = value == null ? null : ImageConverter.ToBase64(new Bitmap(value), ImageFormat.Png);
        }

        [JsonProperty(PropertyName = "segmentation_image")]
        public string SegmentationImageBase64
        {
            get;
            set;
        }

        public Image SegmentationImage
        {
            get => ImageConverter.Base64ToImage(SegmentationImageBase64);
            // The segmentation and key point setters follow the same null-clears, PNG-copy rule.
            set => SegmentationImageBase64 = value == null ? null : ImageConverter.ToBase64(new Bitmap(value), ImageFormat.Png);
        }

        [JsonProperty(PropertyName = "keypoint_image")]
        public string KeyPointImageBase64
        {
            get;
            set;
        }

        public Image KeyPointImage
        {
            get => ImageConverter.Base64ToImage(KeyPointImageBase64);
            set => KeyPointImageBase64 = value == null ? null : ImageConverter.ToBase64(new Bitmap(value), ImageFormat.Png);
        }

        [JsonProperty(PropertyName = "user_tag")]
        public string UserTag
        {
            get;
            set;
        }
    }
}
