/*
 * Bundles the settings of one apply request under snake_case JSON keys: the project, the target
 * name and logs, the overwrite and preconfigured flags, and an evaluation threshold.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class ApplyParams
    {
        [JsonProperty(PropertyName = "project_name")]
        public string ProjectName
        {
            get; set;
        }

        [JsonProperty(PropertyName = "target_name")]
        public string TargetName
        {
            get; set;
        }

        [JsonProperty(PropertyName = "target_logs")]
        public string TargetLogs
        {
            get; set;
        }

        [JsonProperty(PropertyName="overwrite")]
        public bool Overwrite
        {
            get;
            set;
        }

        /// <summary>
        /// PreconfiguredProject is bound to the shorter key "preconfigured".
        /// </summary>
        [JsonProperty(PropertyName = "preconfigured")]
        public bool PreconfiguredProject
        {
            get;
            set;
        }

        /// <summary>
        /// Threshold goes out as "eval_threshold" and, as a plain float, is 0 unless it is set.
        /// </summary>
        [JsonProperty(PropertyName = "eval_threshold")]
        public float Threshold
        {
            get;
            set;
        }
    }
}
