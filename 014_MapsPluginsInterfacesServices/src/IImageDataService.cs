using System;
using System.Collections.Generic;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Takes the images that plugins acquire into the open project. The image files handed over
  /// become the project's: the service moves them.
  /// </summary>
  public interface IImageDataService
  {
    /// <summary>
    /// Marks the tile as being acquired; TileFinished follows, whether or not an image came.
    /// </summary>
    void TileStarted(Guid tileLayerGuid, int row, int column);

    void TileFinished(Guid tileLayerGuid, int row, int column);

    /// <summary>
    /// The image of one tile, of the given z plane, time frame and channel.
    /// </summary>
    void TileAcquired(string imageFileName, Guid tileLayerGuid, int row, int column, int planeIndex, int timeFrameIndex, int channelIndex, string channelName, bool isPreview, IDictionary<string, string> metadata);

    /// <summary>
    /// A navigation image centred at the position, with its size on the stage.
    /// </summary>
    void AddNavigationImageToProject(string imageFileName, string name, Position position, Length width, Length height);

    /// <summary>
    /// A single image taken in the given instrument mode at the position, with its field width
    /// and scan rotation.
    /// </summary>
    void AddSnapshotToProject(string imageFileName, string mode, Position position, Length hfw, Angle scanRotation, bool selectLayer);
  }
}
