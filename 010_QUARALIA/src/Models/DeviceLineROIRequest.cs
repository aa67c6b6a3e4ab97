/*
 * Builds the request body for a line ROI call. It copies every tuning value from a DeviceLineROI
 * and adds a file name, a pixel size and an image string.
 */
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    internal class DeviceLineROIRequest : DeviceLineROI
    {
        /// <summary>
        /// Copies all seven inherited values one by one. A property added to DeviceLineROI must
        /// also be copied here, or the request sends its default. A null argument throws on the
        /// first copy.
        /// </summary>
        public DeviceLineROIRequest(DeviceLineROI deviceLineROI)
        {
            FrequencyMin = deviceLineROI.FrequencyMin;
            FrequencyMax = deviceLineROI.FrequencyMax;
            LeftStrip = deviceLineROI.LeftStrip;
            RightStrip = deviceLineROI.RightStrip;
            LowFreqCuttoff = deviceLineROI.LowFreqCuttoff;
            VarFilterSize = deviceLineROI.VarFilterSize;
            GaussFilterSize = deviceLineROI.GaussFilterSize;


        }

        [JsonProperty(PropertyName = "filename")]
        public string FileName
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "pixel_size")]
        public float PixelSize
        {
            get;
            set;
        }

        /// <summary>
        /// Image is a plain string set by the caller; nothing here encodes or checks it.
        /// </summary>
        [JsonProperty(PropertyName = "image")]
        public string Image
        {
            get;
            set;
        }
    }
}
