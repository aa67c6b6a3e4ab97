using System;
using System.Drawing;
using System.Drawing.Imaging;
using QUARALIA.Exceptions;
using QUARALIA.Interfaces;
using QUARALIA.Models.Converters;
using QUARALIA.Utilities;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    /// <summary>
    /// Fiducial detection result. The images travel as base64 text and are converted on each
    /// access.
    /// </summary>
    public class FiducialData : IImageData, IError
    {
        /// <summary>
        /// Contains BASE64 string of the <see cref="SegmentationImage"/>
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
            // Decodes again on every read, so each call returns a new Image that the caller must
            // dispose.
            get => ImageConverter.Base64ToImage(SegmentationImageBase64);
            // Assigning null clears the text. Other images are copied into a Bitmap and stored as
            // PNG base64; that Bitmap is never disposed.
            set => SegmentationImageBase64 = value == null ? null : ImageConverter.ToBase64(new Bitmap(value), ImageFormat.Png);
        }

        /// <summary>
        /// Contains BASE64 string of the <see cref="KeyPointImage"/>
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

        [JsonProperty(PropertyName = "error")]
        public string Error
        {
            get; set;
        }

        [JsonProperty(PropertyName = "message")]
        public string ErrorMessage
        {
            get;
            set;
        }

        /// <summary>
        /// The JSON keys here are capitalised, unlike most other fields in this model.
        /// </summary>
        [JsonProperty(PropertyName = "Exists")]
        public bool Exists
        {
            get; set;
        }

        /// <summary>
        /// X, Y, W and H have no JsonProperty, so Json.NET binds them by property name,
        /// case-insensitively.
        /// </summary>
        public float X
        {
            get; set;
        }

        public float Y
        {
            get; set;
        }

        public float W
        {
            get; set;
        }

        public float H
        {
            get; set;
        }

        /// <summary>
        /// Gets or sets the <see cref="Nullable{PointF}" /> of a <see cref="FiducialData"/>. Null value check needed when the accessed value.
        /// </summary>
        [JsonConverter(typeof(NestedPointFJsonConverter))]
        [JsonProperty(PropertyName = "Keypoint")]
        public PointF? TopLeftCorner
        {
            get; set;
        }
    }
}
