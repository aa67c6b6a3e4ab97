/*
 * Holds acquisition results: registered channel ids with their metadata, image results grouped by
 * channel id, and channel groups keyed by quantification mode string. AddImageResults stores an
 * image, rescales it into a 16-bit single-channel TIFF beside the original and points the result
 * at that file. It then queues the result for GetLatestResult and raises ImageResultAvailable. The
 * scale factors and TIFF compression come from a VeloxConfiguration created on every access.
 * OnDeserialized restores collections that deserialization can leave null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Interface.Dataset.Results;
using Maps.Analytics.Velox.Model.Configuration;
using OpenCvSharp;
using System;
using System.IO;
using BitMiracle.LibTiff.Classic;
using Maps.Analytics.Velox.Interface.Configuration;
using Maps.LoggingService;

namespace Maps.Analytics.Velox.Model.DatasetModel.Results
{
    [Serializable]
    [DataContract(IsReference = true)]
    [KnownType(typeof(ChannelMetadata))]
    [KnownType(typeof(ImageResult))]
    [KnownType(typeof(ResultFile))]
    public class VeloxResults : IResults
    {
        /// <summary>
        /// Each access builds a new VeloxConfiguration and re-reads the configuration files, so
        /// values changed on disk apply to the next image converted.
        /// </summary>
        private IVeloxConfiguration Configuration => new VeloxConfiguration();
        
        #region Channels

        public IEnumerable<Guid> ChannelList
        {
            get { return channelList; }
        }

        /// <summary>
        /// Channel ids in insertion order; AddChannel uses this list to ignore duplicates and keeps
        /// it in step with ChannelMetadataByChannelId.
        /// </summary>
        [DataMember] private List<Guid> channelList = new List<Guid>();

        public event EventHandler ChannelListChanged;

        #endregion

        #region ImageResults

        /// <summary>
        /// Searches every channel's results linearly and returns the first result whose Id matches,
        /// or null.
        /// </summary>
        public IImageResult GetImageResult(Guid imageResultId)
        {
            foreach (var imageResults in ImageResultsByChannelId.Values)
            {
                var imageResult = imageResults.FirstOrDefault(imgResult => imgResult.Id == imageResultId);

                if (imageResult != null)
                {
                    return imageResult;
                }
            }

            return null;
        }

        #region Events

        public event EventHandler<IImageResult> ImageResultAvailable;

        #endregion

        /// <summary>
        /// Results added since the last GetLatestResult call; it is not a data contract member, so
        /// OnDeserialized recreates it.
        /// </summary>
        private List<IImageResult> latestImageResults = new List<IImageResult>();

        #endregion

        #region Channelgroups

        public IEnumerable<IChannelGroup> ChannelGroupList
        {
            get { return channelGroupList; }
        }

        /// <summary>
        /// Sets new properties to correct null values in deserialized objects. Make sure to add all properties!
        /// </summary>
        /// <param name="context"></param>
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            // Deserialization runs no field initializers or constructors, so members absent from
            // the stream would be null, as would ExtraFiles and latestImageResults, which are
            // never serialized.
            if (channelList == null)
            {
                channelList = new List<Guid>();
            }

            if (latestImageResults == null)
            {
                latestImageResults = new List<IImageResult>();
            }
            
            if (ExtraFiles == null)
            {
                ExtraFiles = new List<IResultFile>();
            }

            if (ImageResultsByChannelId == null)
            {
                ImageResultsByChannelId = new Dictionary<Guid, IEnumerable<IImageResult>>();
            }

            if (ChannelMetadataByChannelId == null)
            {
                ChannelMetadataByChannelId = new Dictionary<Guid, IChannelMetadata>();
            }
        }

        [DataMember]
        public Dictionary<Guid, IEnumerable<IImageResult>> ImageResultsByChannelId { get; private set; } =
            new Dictionary<Guid, IEnumerable<IImageResult>>();

        [DataMember]
        public Dictionary<Guid, IChannelMetadata> ChannelMetadataByChannelId { get; private set; } =
            new Dictionary<Guid, IChannelMetadata>();

        public List<IResultFile> ExtraFiles { get; private set; } =
            new List<IResultFile>();

        [DataMember]
        private List<VeloxChannelGroup> channelGroupList = new List<VeloxChannelGroup>();

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the four default groups; the first argument is the display name and the second
        /// is the mode string that TryGetChannelGroup matches.
        /// </summary>
        public VeloxResults()
        {
            channelGroupList.Add(new VeloxChannelGroup("int", "Int"));
            channelGroupList.Add(new VeloxChannelGroup("net", "Net"));
            channelGroupList.Add(new VeloxChannelGroup("wt%", "Wt"));
            channelGroupList.Add(new VeloxChannelGroup("at%", "At"));
        }
        /// <summary>
        /// Copies the channel id list and rebuilds the channel groups with their original Guids,
        /// but assigns both dictionaries by reference, so changes through either object show in the
        /// other. Latest results and extra files start empty.
        /// </summary>
        public VeloxResults(IResults results)
        {
            channelList = results.ChannelList.ToList();
            channelGroupList = CreateChannelGroupList(results.ChannelGroupList);
            ImageResultsByChannelId = results.ImageResultsByChannelId;
            ChannelMetadataByChannelId = results.ChannelMetadataByChannelId;
        }

        private List<VeloxChannelGroup> CreateChannelGroupList(IEnumerable<IChannelGroup> channelGroups)
        {
            List<VeloxChannelGroup> veloxChannelGroups = new List<VeloxChannelGroup>();
            foreach (var channelgroup in channelGroups)
            {
                veloxChannelGroups.Add(new VeloxChannelGroup(channelgroup.DisplayName, channelgroup.VeloxQuantificationModeString) {Guid = channelgroup.Guid});
            }

            return veloxChannelGroups;
        }

        #endregion

        /// <summary>
        /// Names are compared with case-sensitive ordinal Equals on each metadata Name.
        /// </summary>
        public bool DoesChannelExist(string channelName)
        {
            foreach (var channel in ChannelMetadataByChannelId)
            {
                if (channel.Value.Name.Equals(channelName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only the first channel with a matching name is checked; a later channel with the same
        /// name is ignored.
        /// </summary>
        public bool DoesChannelHaveResult(string channelName)
        {
            foreach (var channel in ChannelMetadataByChannelId)
            {
                if (channel.Value.Name.Equals(channelName))
                {
                    return ImageResultsByChannelId.ContainsKey(channel.Key);
                }
            }

            return false;
        }

        public Guid GetChannelIdByChannelName(string channelName)
        {
            foreach (var channel in ChannelMetadataByChannelId)
            {
                if (channel.Value.Name.Equals(channelName))
                {
                    return channel.Key;
                }
            }
            return Guid.Empty;
        }

        /// <summary>
        /// A duplicate id returns without logging or raising ChannelListChanged, and the earlier
        /// metadata is kept.
        /// </summary>
        public void AddChannel(Guid channelId, IChannelMetadata metadata)
        {
            if (channelList.Contains(channelId))
            {
                return;
            }

            channelList.Add(channelId);
            ChannelMetadataByChannelId.Add(channelId, metadata);
            Log.Info(this, $"Channel '{metadata.Name}' added to results", nameof(AddChannel));

            ChannelListChanged?.Invoke(this, EventArgs.Empty);
        }

        public void AddImageResults(Guid channelId, ImageResult results)
        {
            // The values are typed as IEnumerable, so appending copies them into a new list that
            // replaces the entry; the channel id need not have been added with AddChannel.
            if (ImageResultsByChannelId.ContainsKey(channelId))
            {
                var currentResults = ImageResultsByChannelId[channelId].ToList();
                currentResults.Add(results);
                ImageResultsByChannelId[channelId] = currentResults;
            }
            else
            {
                ImageResultsByChannelId[channelId] = new List<IImageResult> {results};
            }

            // Conversion runs before the result is queued and announced, so GetLatestResult
            // callers and ImageResultAvailable handlers see the new path. The dictionary holds the
            // same object, so its path changes there too.
            ConvertTo16Bit1Channel((results));
            latestImageResults.Add(results);
            Log.Info(this, $"Image results added for channel {channelId}", nameof(AddImageResults));

            ImageResultAvailable?.Invoke(this, results);
        }



        private void ConvertTo16Bit1Channel(ImageResult result)
        {
            var newFile = "";

            // AnyDepth without a color flag loads one channel and keeps 16-bit or 32-bit depth
            // instead of reducing to 8 bits.
            using (var img = Cv2.ImRead(result.ImagePath, ImreadModes.AnyDepth))
            {
                var scaling = DetermineScalingFactor(result);

                Log.Info(this,
                    $"Converting image {result.ImagePath} to 16CU1 and scaling bit depth by {scaling}",
                    nameof(ConvertTo16Bit1Channel));

                // Each pixel is multiplied by the scale factor and saturated to 0..65535; with a
                // factor of 1000, 12.5 becomes 12500 and 70 becomes 65535 instead of 70000.
                img.ConvertTo(img, MatType.CV_16UC1, scaling, 0);

                var directory = Path.GetDirectoryName(result.ImagePath);
                var ext = Path.GetExtension(result.ImagePath);
                var filename = Path.GetFileNameWithoutExtension(result.ImagePath);

                // For example, "map.tif" becomes "map normalized.tif" in the same directory,
                // overwriting any file of that name.
                newFile = Path.Combine(directory, filename + " normalized" + ext);

                img.SaveImage(newFile, new[]
                {
                    new ImageEncodingParam(ImwriteFlags.TiffCompression,
                        (int) Configuration.AnalyticTiffCompressionOption
                    )
                });
            }
            
            // Tags are copied after the using block has released the image. A false return or an
            // exception is only logged, and the path switches to the new file either way.
            try
            {
                var isSuccess = Fenvaza.Utils.FenvazaUtilities.CopyVeloxTiffTags(result.ImagePath, newFile);
                var successLog = isSuccess ? "successfully" : "failed";
                Log.Info(this, $"Copy Velox TiffTags {successLog}", nameof(ConvertTo16Bit1Channel));
            }
            catch (Exception e)
            {
                Log.Warning(this, "Parsing Tiff Tags failed. This is optional, Acquisition continues without the tags", e, nameof(ConvertTo16Bit1Channel));
            }

            result.ImagePath = newFile;
        }

        private double DetermineScalingFactor(ImageResult result)
        {
            double scalingFactor = 1;
            // Without a QuantificationMode entry, or with an unrecognized value, the factor is 1;
            // the value must be a string, or the cast throws.
            if (result.Metadata.ContainsKey("QuantificationMode"))
            {
                var quantificationMode = (string) result.Metadata["QuantificationMode"];
                switch (quantificationMode)
                {
                    case "Wt":
                        scalingFactor = Configuration.WtQuantificationBitDepthScaleFactor;
                        break;
                    case "At":
                        scalingFactor = Configuration.AtQuantificationBitDepthScaleFactor;
                        break;
                    case "Net":
                        scalingFactor = Configuration.NetQuantificationBitDepthScaleFactor;
                        break;
                    case "Int":
                        scalingFactor = Configuration.IntQuantificationBitDepthScaleFactor;
                        // A 16-bit Int image keeps the Int factor; any other depth, such as 32
                        // bits per sample, uses the post-filtered factor, which defaults to 500.
                        using(Tiff image = Tiff.Open(result.ImagePath, "r")) //open file stream
                        {
                            int bpp = image.GetField(TiffTag.BITSPERSAMPLE)[0].ToInt();

                            if(bpp != 16)
                                scalingFactor = Configuration.IntPostFilteredQuantificationBitDepthScaleFactor;
                        }
                        break;

                    default:
                        scalingFactor = 1;
                        break;
                }

                Log.Info(this,
                    $"Image QuantificationMode is {(string) result.Metadata["QuantificationMode"]}. Settings scaling factor to {scalingFactor}",
                    nameof(DetermineScalingFactor));
            }
            return scalingFactor;
        }

        /// <summary>
        /// Returns the Id of each image result added since the previous call, in insertion order,
        /// then clears the queue so each one is reported once.
        /// </summary>
        public List<Guid> GetLatestResult()
        {
            List<Guid> channelIds = new List<Guid>();
            foreach (var imageResult in latestImageResults)
            {
                channelIds.Add(imageResult.Id);
            }

            latestImageResults.Clear();
            return channelIds;
        }

        /// <summary>
        /// Returns the first group whose mode string matches exactly, such as "Wt"; with no match,
        /// group is null and the result is false.
        /// </summary>
        internal bool TryGetChannelGroup(string veloxQuantificationModeString, out VeloxChannelGroup group)
        {
            group = channelGroupList.FirstOrDefault(o => o.VeloxQuantificationModeString == veloxQuantificationModeString);

            return group != null;
        }

        /// <summary>
        /// There is no duplicate check: a group with an existing mode string is added, but
        /// TryGetChannelGroup keeps returning the earlier one.
        /// </summary>
        internal void AddChannelGroup(VeloxChannelGroup veloxChannelGroup)
        {
            channelGroupList.Add(veloxChannelGroup);
        }
    }
}
