/*
 * Holds image augmentation settings for training: rotation, flips, translation, brightness,
 * contrast, noise, blur, scale and occlusion. The first five properties have no initializer and
 * start at 0 or false. The rest carry defaults, which also stand when the JSON omits their key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class TrainingDataAugParams
    {
        [JsonProperty(PropertyName = "augment_rotation")]
        public float AugmentRotation
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "augment_flip_x")]
        public bool AugmentFlipX
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "augment_flip_y")]
        public bool AugmentFlipY
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "augment_trans_x")]
        public float TranslateX
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "augment_trans_y")]
        public float TranslateY
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "augment_brightness")]
        public float AugmentBrightness { get; set; } = 0.3f;
        [JsonProperty(PropertyName = "augment_contrast")]
        public float AugmentContrast { get; set; } = 0.25f;
        /// <summary>
        /// The property names say Possion while the keys say poisson; only the keys matter for
        /// JSON.
        /// </summary>
        [JsonProperty(PropertyName = "snr_poisson_min")]
        public float SnrPossionMin { get; set; } = 7.0f;
        [JsonProperty(PropertyName = "snr_poisson_max")]
        public float SnrPossionMax { get; set; } = 40.0f;
        /// <summary>
        /// ObjectCreationHandling.Replace makes a JSON array replace the default { 1, 3 } list.
        /// Without it, Newtonsoft would add to the existing list, so [5] would become 1, 3, 5.
        /// </summary>
        [JsonProperty(PropertyName = "blur_kernel_sizes", ObjectCreationHandling = ObjectCreationHandling.Replace)]
        public List<int> BlurKernelSizes { get; set; } = new List<int> { 1, 3 };
        /// <summary>
        /// ScaleMin 0.9 and ScaleMax 1.05 are only defaults; nothing checks that min stays below
        /// max.
        /// </summary>
        [JsonProperty(PropertyName = "scale_min")]
        public float ScaleMin { get; set; } = 0.9f;
        [JsonProperty(PropertyName = "scale_max")]
        public float ScaleMax { get; set; } = 1.05f;
        [JsonProperty(PropertyName = "occlude_threshold")]
        public float OccludeThreshold { get; set; } = 0.5f;
    }
}
