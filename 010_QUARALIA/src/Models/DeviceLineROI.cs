/*
 * Holds tuning values for a line region-of-interest analysis. Each value has a default that
 * applies both when the object is built in code and when the JSON leaves out the key.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class DeviceLineROI
    {
        /// <summary>
        /// The 0.02 to 0.5 frequency range and the 0.1 to 0.9 strip bounds are only defaults;
        /// nothing checks that a minimum stays below its maximum.
        /// </summary>
        [JsonProperty(PropertyName = "frequency_min")]
        public double FrequencyMin { get; set; } = 0.02;
        [JsonProperty(PropertyName = "frequency_max")]
        public double FrequencyMax { get; set; } = 0.5;
        [JsonProperty(PropertyName = "left_strip")]
        public double LeftStrip { get; set; } = 0.1;
        [JsonProperty(PropertyName = "right_strip")]
        public double RightStrip { get; set; } = 0.9;
        /// <summary>
        /// The key is spelled "low_freq_cuttoff", and that exact key is what binds.
        /// </summary>
        [JsonProperty(PropertyName = "low_freq_cuttoff")]
        public int LowFreqCuttoff { get; set; } = 1;
        [JsonProperty(PropertyName = "var_filter_size")]
        public int VarFilterSize { get; set; } = 11;
        [JsonProperty(PropertyName = "gauss_filter_size")]
        public int GaussFilterSize { get; set; } = 3;
    }
}
