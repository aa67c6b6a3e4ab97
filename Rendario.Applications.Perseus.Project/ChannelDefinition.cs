using System;
using Maps.Plugins.Interfaces;

namespace Rendario.Applications.Perseus.Project
{
    /// <summary>
    /// One channel of a tile layer, with its own GUID (its histogram's key) and the intensity
    /// bounds the user set for showing it.
    /// </summary>
    public class ChannelDefinition : IChannelDefinition
    {
        public Guid Guid { get; } = Guid.NewGuid();

        public ushort UserMinPixelIntensity { get; set; }

        public ushort UserMaxPixelIntensity { get; set; } = ushort.MaxValue;
    }
}
