/*
 * Reads the anchor list from the hyphenated "device-anchors" JSON key into AnchorItem entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class DeviceAnchors
    {
        [JsonProperty(PropertyName = "device-anchors")]
        public List<AnchorItem> DeviceAnchorsList
        {
            get;
            set;
        }
    }
}
