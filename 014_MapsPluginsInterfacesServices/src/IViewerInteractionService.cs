using System;
using System.Drawing;
using System.Threading.Tasks;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Inversion of control design pattern is used in this class which is where a plugin notifies that it wishes to do something
  /// and the viewer performs whatever actions are required and then notifies back to the plugin that the action is complete.
  /// This is more flexible than a direct inferface because it makes it easy for several different types of objects to subscribe
  /// for updates allowing them each to independently perform their required tasks
  /// </summary>
  public interface IViewerInteractionService
  {  // request methods called by plugin to start an interaction
    /// <summary>
    /// This method requests a region selection by the user in the viewer. 
    /// The returned AreaSelectionDetails contains region rectangle. Called by plugin. 
    /// Results are return and area slection mode stay active if 'ContinuAfterCommit' is set to true.
    /// Only one request for any type of area selection can be running so the call will wait if another is running.
    /// </summary>
    /// <returns>Asynchronous task</returns>
    Task<AreaSelectionDetails> RequestRegionFromViewer();

    /// <summary>
    /// This method requests a image to be created from the visible viewer area.
    /// Called by plugin. The returned bitmap only contains the visible viewer area.
    /// Only one request for any type of area selection can be running so the call will wait if another is running.
    /// </summary>
    /// <param name="maxImageSize">Maximum return image with and height. Only one of width/height set so that the image size is respected.</param>
    /// <returns>see method description</returns>
    Task<ImageFromViewerRegionDetails> RequestImageFromAreaSelection(int maxImageSize);

    /// <summary>
    /// Prepare for showing stage movement path. Activate free hand selection mode in viewer.
    /// </summary>
    void RequestFreeHandCoordinateLine();

    /// <summary>
    /// Request that the viewer reset the current selection mode to default control
    /// </summary>
    void RequestResetToDefaultControl();

    /// <summary>
    /// This method will activate the stage point selection mode in the viewer. When finished the StagePointSelectionComplete
    /// event will be raised on the IViewerInteractionService containg the selected graphic. A general stage point selection
    /// will be returned if no additional parameters are provided.
    /// </summary>
    /// <param name="optionalGraphic">The graphic type to be returned, if null a general StagePointGraphic will be returned</param>
    void RequestStagePoint(StagePointGraphic optionalGraphic = null);  //Null or just StagePoint are general

    // events for plugin to use
    event EventHandler AreaSelectionRequested;
    /// <summary>
    /// Raised by the service when a plugin asks for an image of the visible area; the viewer
    /// handles it and replies through NotifyImageCreationComplete.
    /// </summary>
    event EventHandler<ViewerImageCreationEventArgs> CreateImageFromViewerRegionRequested;
    /// <summary>
    /// Raised when a plugin asks for a free hand line; the viewer replies through
    /// NotifyFreeHandLineComplete.
    /// </summary>
    event EventHandler FreeHandLineRequested;
    /// <summary>
    /// Raised when a plugin asks the viewer to return to its default control mode.
    /// </summary>
    event EventHandler ResetToDefaultControlRequested;
    /// <summary>
    /// The argument is the graphic the plugin passed in, or null, which asks for a general stage
    /// point.
    /// </summary>
    event EventHandler<StagePointGraphic> StagePointRequested;

    // results methods released by viewer to pass on to plugin
    void NotifyStagePointSelectionComplete(ViewerStagePositionEventArgs viewerStagePositionEventArgs);
    /// <summary>
    /// Called by the viewer to finish an area selection; this raises AreaSelectionComplete for the
    /// plugin that is waiting.
    /// </summary>
    void NotifyAreaSelectionComplete(AreaSelectionDetails areaSelectionDetails);
    /// <summary>
    /// This method approprately delegates the information contained to children
    /// </summary>
    void NotifyImageCreationComplete(Bitmap bitmap);
    /// <summary>
    /// Called by the viewer when the free hand line is done; this raises FreeHandLineComplete.
    /// </summary>
    void NotifyFreeHandLineComplete(FreeHandStageCoordinateEventArgs freeHandStageCoordinateEventArgs);

    // events for viewer to use
    /// <summary>
    /// This event will return results of an AreaSelection, the results will include a camera Scan Area, user defined intersection area, and optionally an enclosing Viewer TileSource level0. Called by viewer.
    /// </summary>
    event EventHandler<AreaSelectionDetails> AreaSelectionComplete;
    /// <summary>
    /// Carries the bitmap of the visible viewer area that was asked for through
    /// RequestImageFromAreaSelection.
    /// </summary>
    event EventHandler<Bitmap> ImageCreationComplete;
    /// <summary>
    /// Carries the stage coordinates of the line the user drew in free hand mode.
    /// </summary>
    event EventHandler<FreeHandStageCoordinateEventArgs> FreeHandLineComplete;
    /// <summary>
    /// Carries the stage position chosen by the user after RequestStagePoint.
    /// </summary>
    event EventHandler<ViewerStagePositionEventArgs> StagePointSelectionComplete;
  }
}
