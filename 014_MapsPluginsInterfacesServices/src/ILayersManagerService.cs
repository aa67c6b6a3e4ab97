using System;
using System.Threading;
using System.Threading.Tasks;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// The layers of the open project.
  /// </summary>
  public interface ILayersManagerService
  {
    /// <summary>
    /// Null when the project has no layer with the GUID.
    /// </summary>
    ILayer FindLayer(Guid layerGuid);

    ITileLayer CreateNewTileLayer(TileLayerCreationParameters parameters);

    ITileLayer CopyTileLayer(string name, ILayerGroup targetGroup, Position? position, ITileLayer tileLayerToCopy);

    Task<DataSize> EstimateLayerCoreDataSize(ITileLayer layer, CancellationToken cancellationToken);

    Task<DataSize> EstimatePyramidDataSize(ITileLayer layer, CancellationToken cancellationToken);
  }
}
