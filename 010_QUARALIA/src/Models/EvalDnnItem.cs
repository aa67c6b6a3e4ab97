/*
 * Holds one evaluation result: the image, segmentation and key point images as base64 strings,
 * intersection and union counts for segmentation and for key points, and a user tag.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace QUARALIA.Models
{
    public class EvalDnnItem
    {
        [JsonProperty(PropertyName = "image")]
        public string ImageBase64
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike DataItem, this type has no Image accessors, so readers decode the base64 strings
        /// themselves.
        /// </summary>
        [JsonProperty(PropertyName = "segmentation_image")]
        public string SegmentationImageBase64
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "keypoint_image")]
        public string KeyPointImageBase64
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "segmentation_ious")]
        public List<IouItem> IouSegmentationList
        {
            get;
            set;
        }

        /// <summary>
        /// Each IouItem keeps raw counts only; the ratio is left to the reader.
        /// </summary>
        [JsonProperty(PropertyName = "keypoint_ious")]
        public List<IouItem> IouKeyPointList
        {
            get;
            set;
        }

        [JsonProperty(PropertyName = "user_tag")]
        public string UserTag
        {
            get;
            set;
        }
    }
}
