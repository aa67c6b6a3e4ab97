/*
 * Carries project and class names, data names and a target resize size for a project request.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class ProjectDetails
    {
        [JsonProperty(PropertyName = "project_name")]
        public string ProjectName
        {
            get; set;
        }

        [JsonProperty(PropertyName = "class_name")]
        public string ClassName
        {
            get; set;
        }

        /// <summary>
        /// DataNames and DataName bind to the separate keys "data_names" and "data_name": one holds
        /// a list, the other a single name.
        /// </summary>
        [JsonProperty(PropertyName = "data_names")]
        public List<string> DataNames
        {
            get; set;
        }

        [JsonProperty(PropertyName = "data_name")]
        public string DataName
        {
            get; set;
        }

        /// <summary>
        /// DesiredSizeX and DesiredSizeY go out as "resize_x" and "resize_y" and are 0 unless set.
        /// </summary>
        [JsonProperty(PropertyName = "resize_x")]
        public int DesiredSizeX
        {
            get; set;
        }

        [JsonProperty(PropertyName = "resize_y")]
        public int DesiredSizeY
        {
            get; set;
        }
    }
}
