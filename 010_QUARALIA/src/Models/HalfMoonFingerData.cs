/*
 * Holds one result with segmentation and key point images, an optional grid rotation, a list of
 * poses and error fields. The images travel as base64 strings under their JSON keys. The Image
 * properties convert on each get and set rather than caching a decoded image.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using QUARALIA.Interfaces;
using QUARALIA.Utilities;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class HalfMoonFingerData : IImageData, IError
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
            // Calls ImageConverter.Base64ToImage on every read, so each access repeats the
            // conversion.
            get => ImageConverter.Base64ToImage(SegmentationImageBase64);
            // Null clears the string. Any other image is copied into a new Bitmap and encoded as
            // PNG.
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
            // Same rule for the key point image: null clears it, and anything else is stored as a
            // PNG copy.
            set => KeyPointImageBase64 = value == null ? null : ImageConverter.ToBase64(new Bitmap(value), ImageFormat.Png);
        }

        /// <summary>
        /// GridRotation is nullable, so a result without "grid_rotation" stays null instead of 0.
        /// </summary>
        [JsonProperty(PropertyName = "grid_rotation")]
        public float? GridRotation
        {
            get;
            set;
        }

        /// <summary>
        /// Poses stays null when the JSON has no "poses" key.
        /// </summary>
        [JsonProperty(PropertyName = "poses")]
        public List<Pose> Poses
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

        /// <summary>
        /// ErrorMessage reads the "message" key, alongside Error from "error".
        /// </summary>
        [JsonProperty(PropertyName = "message")]
        public string ErrorMessage
        {
            get;
            set;
        }
    }
}
