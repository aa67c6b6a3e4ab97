/*
 * Describes a trained model by name, with optional pixel size, score, factory flag and promoted
 * flag. Every value besides the name is nullable, so a missing key stays null, which is different
 * from 0 or false.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class TrainedDeviceConfiguration
    {
        [JsonProperty(PropertyName = "model_name")]
        public string Name
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "pixel_size")]
        public float? PixelSize
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "score")]
        public float? Score
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "factory")]
        public bool? Factory
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "promoted")]
        public bool? Promoted
        {
            get;
            set;
        }
    }
}
