/*
 * Builds a planar orientation request by copying FrequencyMax from a PlanarOrientation and adding
 * a file name, a pixel size and an image string.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    internal class PlanarOrientationRequest : PlanarOrientation
    {
        /// <summary>
        /// Only FrequencyMax is copied, so any property added to the base must be copied here as
        /// well. A null argument throws.
        /// </summary>
        public PlanarOrientationRequest(PlanarOrientation planarOrientation)
        {
            FrequencyMax = planarOrientation.FrequencyMax;
        }

        [JsonProperty(PropertyName = "filename")]
        public string FileName
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "pixel_size")]
        public float PixelSize
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "image")]
        public string Image
        {
            get;
            set;
        }
    }
}
