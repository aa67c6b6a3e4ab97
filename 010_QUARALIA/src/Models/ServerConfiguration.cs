/*
 * Reads server disk figures from the "total" and "free" keys as longs, so values beyond the int
 * range fit.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class ServerConfiguration
    {
        [JsonProperty(PropertyName ="total")]
        public long ServerDiskCapacity
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "free")]
        public long ServerDiskAvailability
        {
            get;
            set;
        }
    }
}
