using System;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A job that acquires one or more layers.
    /// </summary>
    public interface IAcquisitionJob : IJob
    {
        bool Contains(Guid layerGuid);

        /// <summary>
        /// True when the job also acquires a layer other than the given one.
        /// </summary>
        bool ContainsAnotherLayerExcept(Guid layerGuid);
    }
}
