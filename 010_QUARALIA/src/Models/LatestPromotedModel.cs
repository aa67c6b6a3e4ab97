/*
 * Reads a single model name from the "model_name" JSON key.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class LatestPromotedModel
    {
        [JsonProperty("model_name")]
        public string ModelName { get; set; }
    }
}
