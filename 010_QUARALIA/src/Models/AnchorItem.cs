/*
 * Holds one anchor as an X and Y float pair read from keys of the same names; DeviceAnchors keeps
 * a list of these.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class AnchorItem
    {
        [JsonProperty(PropertyName = "X")]
        public float X
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "Y")]
        public float Y
        {
            get;
            set;
        }
    }
}
