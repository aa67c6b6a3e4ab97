using System;

namespace Maps.Analytics.Velox.Interface.Dataset.Results
{
    /// <summary>
    /// Groups channels produced by one quantification mode.
    /// </summary>
    public interface IChannelGroup
    {
        string DisplayName { get; }

        Guid Guid { get; }

        /// <summary>
        /// value of Velox SetQuantificationPostDataMode command, like
         /// "R_ID_DATAMODE_NET_APEAK" for Quantitative analysis - with peaks
         /// but not for Quantitative analysis - EDX mode
         /// </summary>
        string VeloxQuantificationModeString { get; }
    }
}
