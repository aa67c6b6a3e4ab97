using System;
using System.Drawing;
using QUARALIA.Interfaces;
using QUARALIA.Models.Converters;
using Newtonsoft.Json;
using System.Drawing.Imaging;
using QUARALIA.Utilities;

namespace QUARALIA.Models
{
    /// <summary>
    /// Beam and Laue centre detection result, with quality scores; the images are stored as base64.
    /// </summary>
    public class AZAData : IImageData, IError
    {
        /// <summary>
        /// Contains base64 string of the <see cref="SegmentationImage"/>
        /// </summary>
        [JsonProperty(PropertyName = "segmentation_image")]
        public string SegmentationImageBase64
        {
            get;
            set;
        }

        /// <summary>
        /// Contains accessor for <see cref="SegmentationImageBase64"/>
        /// </summary>
        public Image SegmentationImage
        {
            // Each read decodes into a new Image, which the caller must dispose.
            get => ImageConverter.Base64ToImage(SegmentationImageBase64);
            // Null clears the field; any other image is re-encoded as PNG base64.
            set => SegmentationImageBase64 = value == null ? null : ImageConverter.ToBase64(new Bitmap(value), ImageFormat.Png);
        }

        /// <summary>
        /// Contains base64 string of the <see cref="KeyPointImage"/>
        /// </summary>
        [JsonProperty(PropertyName = "keypoint_image")]
        public string KeyPointImageBase64
        {
            get;
            set;
        }

        /// <summary>
        /// Contains accessor for <see cref="KeyPointImageBase64"/>
        /// </summary>
        public Image KeyPointImage
        {
            get => ImageConverter.Base64ToImage(KeyPointImageBase64);
            set => KeyPointImageBase64 = value == null ? null : ImageConverter.ToBase64(new Bitmap(value), ImageFormat.Png);
        }

        /// <summary>
        /// Gets or sets the <see cref="Nullable{PointF}" /> of a <see cref="AZAData"/>. Null value check needed when the accessed value.
        /// </summary>
        [JsonConverter(typeof(PointFJsonConverter))]
        [JsonProperty(PropertyName = "Beam_Center")]
        public PointF? BeamCenter
        {
            get ; set;
        }

        /// <summary>
        /// Gets or sets the <see cref="Nullable{PointF}" /> of a <see cref="AZAData"/>. Null value check needed when the accessed value.
        /// </summary>
        [JsonConverter(typeof(PointFJsonConverter))]
        [JsonProperty(PropertyName = "Laue_Center")]
        public PointF? LaueCenter
        {
            get; set;
        }

        /// <summary>
        /// The property name is spelled "Confindence", but the JSON key is "ConfidenceScore";
        /// renaming the property does not change the wire format.
        /// </summary>
        [JsonProperty(PropertyName = "ConfidenceScore")]
        public float ConfindenceScore
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "error")]
        public string Error
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "message")]
        public string ErrorMessage
        {
            get;
            set;
        }

        /// <summary>
        /// Circle_Quality and Convex_Quality use capitalised keys, unlike "error" and "message".
        /// </summary>
        [JsonProperty(PropertyName = "Circle_Quality")]
        public float CircleQuality
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "Convex_Quality")]
        public float ConvexQuality
        {
            get;
            set;
        }
    }
}
