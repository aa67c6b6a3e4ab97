using System;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Routes the creation and copying of tile layers of a plugin to the plugin's handlers.
  /// </summary>
  public interface ITileLayerCreationService
  {
    void RegisterTileCreateHandler(Guid pluginGuid, Func<TileLayerCreationParameters, ITileLayer> createHandler);

    /// <summary>
    /// The handler gets the copy parameters and the layer to copy, and returns the copy.
    /// </summary>
    void RegisterTileCopyHandler(Guid pluginGuid, Func<TileCopyParameters, ITileLayer, ITileLayer> copyHandler);
  }

  /// <summary>
  /// What a new tile layer is made with; the plugin's handler sets its own manager.
  /// </summary>
  public class TileLayerCreationParameters
  {
    public ITileLayerManager TileLayerManager { get; set; }
  }

  /// <summary>
  /// Where and under which name a tile layer is copied, and which acquisition parameters go
  /// with it.
  /// </summary>
  public class TileCopyParameters
  {
    public string Name { get; set; }

    public ILayerGroup TargetGroup { get; set; }

    /// <summary>
    /// Null keeps the position of the copied layer.
    /// </summary>
    public Position? Position { get; set; }

    public AcquisitionParameterCopyOptions ParameterCopyOptions { get; set; }
  }
}
