using System;
using System.Collections.Generic;
using System.Drawing;

namespace Maps.Analytics.Velox.Interface.Dataset
{
    /// <summary>
    /// Metadata is a free-form key/value bag.
    /// </summary>
    public interface IChannelMetadata
    {
        String Name { get; }

        Color Color { get; }

        bool IsAdditive { get; }

        Dictionary<String, Object> Metadata { get; }

        /// <summary>
        /// A non-null value links the channel to a group in IResults.ChannelGroupList.
        /// </summary>
        Guid? ChannelGroupGuid { get; } //Guid if this channel belongs to a channelgroup, else null
    }
}
