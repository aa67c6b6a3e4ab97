/*
 * Holds a device setup: names, a preconfigured flag, a pixel size, and separate lists describing
 * classes and key points, each under its own snake_case JSON key. Nothing in the type ties these
 * lists together or checks that their lengths agree. Code that pairs a name with a color, weight
 * or radius from another list must therefore check the counts itself.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class DeviceConfiguration
    {
        [JsonProperty(PropertyName = "device_name")]
        public string DeviceName
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "target_name")]
        public string TargetName
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "preconfigured")]
        public bool Preconfigured
        {
            get;
            set;
        }

        /// <summary>
        /// PixelSize is a plain float, so a missing "pixel_size" key reads as 0.
        /// </summary>
        [JsonProperty(PropertyName = "pixel_size")]
        public float PixelSize
        {
            get;
            set;
        }

        /// <summary>
        /// Each list has no initializer and stays null when its key is missing from the JSON.
        /// </summary>
        [JsonProperty(PropertyName = "class_names")]
        public List<string> ClassNames
        {
            get;
            set;
        }

        /// <summary>
        /// Colors are kept as plain strings, and nothing here parses or validates them.
        /// </summary>
        [JsonProperty(PropertyName = "class_colors")]
        public List<string> ClassColors
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "class_weights")]
        public List<float> ClassWeights
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "keypoint_names")]
        public List<string> KeypointNames
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "keypoint_colors")]
        public List<string> KeypointColors
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "keypoint_weights")]
        public List<float> KeypointWeights
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "keypoint_radius")]
        public List<float> KeypointRadius
        {
            get;
            set;
        }
    }
}
