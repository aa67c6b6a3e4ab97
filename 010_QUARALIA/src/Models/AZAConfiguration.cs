/*
 * Carries camera and optics settings under snake_case JSON keys whose suffixes give the units:
 * meters for apertures and camera lengths, radians for convergence angles and seconds for
 * exposure.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class AZAConfiguration
    {
        [JsonProperty(PropertyName = "HDR")]
        public bool HDR
        {
            get;
            set;
        }

        /// <summary>
        /// The property is spelled C2Aperatures while the key says apertures; only the JsonProperty
        /// name counts for JSON.
        /// </summary>
        [JsonProperty(PropertyName = "c2_apertures_meters")]
        public List<double> C2Aperatures
        {
            get;
            set;
        }

        /// <summary>
        /// None of the lists has an initializer, so each stays null when its key is absent.
        /// </summary>
        [JsonProperty(PropertyName = "camera_lengths_meters")]
        public List<double> CameraLengths
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "convergence_angles_radians")]
        public List<double> ConvergenceAngles
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "spot_sizes")]
        public List<int> SpotSizes
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "exposure_time_seconds")]
        public double ExposureTime
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "gain")]
        public double Gain
        {
            get;
            set;
        }
    }
}
