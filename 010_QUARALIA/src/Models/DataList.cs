/*
 * Wraps a list of DataItem entries from the "data" key together with the "error" and "message"
 * fields of IError.
 */
using System.Collections.Generic;
using QUARALIA.Interfaces;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class DataList : IError
    {
        [JsonProperty(PropertyName = "error")]
        public string Error
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "message")]
        public string ErrorMessage
        {
            get;
            set;
        }

        /// <summary>
        /// ImageList stays null when the payload has no "data" key.
        /// </summary>
        [JsonProperty(PropertyName = "data")]
        public List<DataItem> ImageList
        {
            get;
            set;
        }
    }
}
