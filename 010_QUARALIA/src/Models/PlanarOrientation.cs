/*
 * Holds one tuning value, a maximum frequency that defaults to 0.25.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class PlanarOrientation
    {
        [JsonProperty(PropertyName = "frequency_max")]
        public double FrequencyMax { get; set; } = 0.25;
    }
}
