/*
 * Groups augmentation parameters and training parameters under two JSON keys. Either one stays
 * null when its key is missing from the payload.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class TrainingConfiguration
    {
        [JsonProperty(PropertyName = "augmentation_params")]
        public TrainingDataAugParams AugmentationParameters
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "training_params")]
        public TrainingDataParams TrainingParameters
        {
            get;
            set;
        }
    }
}
