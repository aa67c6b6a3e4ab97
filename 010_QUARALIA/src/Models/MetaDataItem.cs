/*
 * Describes one stored data entry without its image data: identifying names, an index, its size,
 * its pixel size, a type and tags, each under a snake_case JSON key.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class MetaDataItem
    {
        [JsonProperty(PropertyName = "name")]
        public string Name
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "index")]
        public int Index
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "class_name")]
        public string ClassName
        {
            get;
            set;
        }

        /// <summary>
        /// Width and Height are ints and read as 0 when their keys are absent.
        /// </summary>
        [JsonProperty(PropertyName = "width")]
        public int Width
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "height")]
        public int Height
        {
            get;
            set;
        }

        /// <summary>
        /// PixelSize is likewise 0 when "pixel_size" is missing.
        /// </summary>
        [JsonProperty(PropertyName = "pixel_size")]
        public float PixelSize
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "type")]
        public string Type
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "user_tag")]
        public string UserTag
        {
            get;
            set;
        }

        /// <summary>
        /// Private is bound to "private_tag" as a bool, so a missing key gives false.
        /// </summary>
        [JsonProperty(PropertyName = "private_tag")]
        public bool Private
        {
            get;
            set;
        }

        /// <summary>
        /// TimeStamp stays the string it was received as; nothing here parses it into a date.
        /// </summary>
        [JsonProperty(PropertyName = "timestamp")]
        public string TimeStamp
        {
            get;
            set;
        }
    }
}
