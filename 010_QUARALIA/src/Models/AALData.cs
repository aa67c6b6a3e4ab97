/*
 * Holds one JSON result with two images stored as base64 strings, plus orientation, ellipticity,
 * cell count and error fields. The base64 strings are what map to the JSON keys. The Image
 * properties are views over those strings: they convert on every get and set and keep no decoded
 * image.
 */
using System.Drawing;
using System.Drawing.Imaging;
using QUARALIA.Interfaces;
using QUARALIA.Utilities;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class AALData : IImageData, IError
    {
        /// <summary>
        /// Contains BASE64 string of the <see cref="SegmentationImage"/>
        /// </summary>
        [JsonProperty(PropertyName = "power_image")]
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
            // Calls ImageConverter.Base64ToImage on every read and caches nothing, so read it once
            // and keep the result when it is used repeatedly.
            get => ImageConverter.Base64ToImage(SegmentationImageBase64);
            // A null image clears the base64 string. Any other image is first copied into a new
            // Bitmap and then encoded with ImageFormat.Png requested, whatever its source format.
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
            // Same rule as the segmentation image: null clears KeyPointImageBase64, and anything
            // else is stored as a PNG-encoded Bitmap copy.
            set => KeyPointImageBase64 = value == null ? null : ImageConverter.ToBase64(new Bitmap(value), ImageFormat.Png);
        }

        [JsonProperty(PropertyName = "orientation")]
        public float Orientation
        {
            get;
            set;
        }

        /// <summary>
        /// The JSON key is spelled "elipticity", and that exact key is what the value binds to.
        /// </summary>
        [JsonProperty(PropertyName = "elipticity")]
        public float Elipticity
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "cell_count")]
        public int CellCount
        {
            get;
            set;
        }

        /// <summary>
        /// Error and ErrorMessage come from the "error" and "message" keys and are kept apart from
        /// the measurement values.
        /// </summary>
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
    }
}
