/*
 * Holds raw intersection and union counts for one overlap. The ratio, for example 30 over 40
 * giving 0.75, is not computed here.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class IouItem
    {
        [JsonProperty(PropertyName = "intersection")]
        public int Intersection
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "union")]
        public int Union
        {
            get;
            set;
        }
    }
}
