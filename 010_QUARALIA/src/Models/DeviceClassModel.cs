/*
 * Describes one model of a device class, with its name and its factory and promoted flags, and
 * orders models by name.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace QUARALIA.Models
{
    public class DeviceClassModel : IComparable
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("is_factory")]
        public bool IsFactoryModel { get; set; }

        [JsonProperty("is_promoted")]
        public bool IsPromoted { get; set; }

        /// <summary>
        /// DeviceClass has no JsonProperty key, unlike the other members.
        /// </summary>
        public DeviceClass DeviceClass { get; set; }

        public int CompareTo(object obj)
        {
            // Same ordering as DeviceClass: a case-insensitive invariant comparison of names,
            // where a non-model argument counts as a null name.
            return string.Compare(Name, (obj as DeviceClassModel)?.Name, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
