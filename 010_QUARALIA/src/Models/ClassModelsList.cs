/*
 * Reads a JSON object whose "data" key holds an array of model names.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class ClassModelsList
    {
        [JsonProperty(propertyName: "data")]
        public string[] Models { get; set; }
    }
}
