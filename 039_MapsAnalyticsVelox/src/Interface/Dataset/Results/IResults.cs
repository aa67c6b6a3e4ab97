/*
 * Exposes acquired results keyed by channel Guid: the channel list, the image results and metadata
 * for each channel, the channel groups and any extra files. Events fire when the channel list
 * changes or a new image result becomes available.
 */
using System;
using System.Collections.Generic;

namespace Maps.Analytics.Velox.Interface.Dataset.Results
{
    public interface IResults
    {
        IEnumerable<Guid> ChannelList { get; }

        event EventHandler ChannelListChanged;

        Dictionary<Guid, IEnumerable<IImageResult>> ImageResultsByChannelId { get; }

        Dictionary<Guid, IChannelMetadata> ChannelMetadataByChannelId { get; }

        IEnumerable<IChannelGroup> ChannelGroupList { get; }

        IImageResult GetImageResult(Guid imageResultId);

        event EventHandler<IImageResult> ImageResultAvailable;

        List<IResultFile> ExtraFiles { get; }
    }
}
