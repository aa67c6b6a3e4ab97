/*
 * Describes a device class with its name, its models and the name of its latest promoted model,
 * and orders classes by name.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class DeviceClass : IComparable
    {
        [JsonProperty("name")]
        public string DeviceClassName { get; set; }

        [JsonProperty("models")]
        public ICollection<DeviceClassModel> Models { get; set; }

        [JsonProperty("latest_promoted_model")]
        public string LatestPromotedModelName { get; set; }

        public int CompareTo(object obj)
        {
            // Compares names ignoring case under the invariant culture. A non-DeviceClass argument
            // compares as a null name, which string.Compare puts first, so this instance sorts
            // after it.
            return string.Compare(DeviceClassName, (obj as DeviceClass)?.DeviceClassName, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
