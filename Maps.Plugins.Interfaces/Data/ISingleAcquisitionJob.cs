using System;

namespace Maps.Plugins.Interfaces.Data
{
    /// <summary>
    /// An acquisition job of exactly one tile layer.
    /// </summary>
    public interface ISingleAcquisitionJob : IAcquisitionJob, IDisposable
    {
        ITileLayer TileLayer { get; }

        Guid TileLayerGuid { get; }
    }
}
