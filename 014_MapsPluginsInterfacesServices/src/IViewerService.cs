using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Conversions between stage and viewer coordinates, plus control of the viewer's pan, zoom,
  /// rotation and the FOV overlay.
  /// </summary>
  public interface IViewerService
  {
    /// <summary>
    /// Wait for this to become true, or for ViewerIsInitializedChanged, before calling any
    /// positioning or conversion method.
    /// </summary>
    bool ViewerIsInitialized { get; }
    /// <summary>
    /// The argument holds the new value of ViewerIsInitialized.
    /// </summary>
    event EventHandler<EventArgs<bool>> ViewerIsInitializedChanged;

    /// <summary>
    /// This method is used to detect if a rectangular field of view is at least partially within the region of the current view.
    /// <param name="fovRect"> is the field of view to test if it is partially contained.</param> 
    /// </summary>
    bool ContainsPartly(FovRectangle fovRect);
    /// <summary>
    /// This method is used to detect if a rectangular field of view is completely within the region of the current view.
    /// <param name="fovRect"> is the field of view to test if it is fully contained.</param> 
    /// </summary>
    bool ContainsFully(FovRectangle fovRect);

    /// <summary>
    /// This method moves the viewer so that the center of the center of the given collection is moved to the center of the viewer.
    /// <param name="visibleLayers"> is the collection of visibleLayers to center on.</param> 
    /// <param name="animate"> is the animate to controls if the center is animated or not.</param> 
    /// </summary>
    void CenterOn(IEnumerable<IVisibleLayer> visibleLayers, bool animate = false);
    /// <summary>
    /// This method moves the viewer so that the center of the defined visibleLayer is moved to the center of the viewer.
    /// <param name="layer"> is the visibleLayer to center on.</param> 
    /// <param name="animate"> is the animate to controls if the center is animated or not.</param> 
    /// </summary>
    void CenterOn(IVisibleLayer layer, bool animate = false);

    /// <summary>
    /// This method moves the viewer so that a rectangle on a given visibleLayer with the width and height given by fov is in the center of the viewer.
    /// <param name="fov"> is the rectangle to center on.</param> 
    /// <param name="layer"> is the visibleLayer which holds the gien rectangle.</param> 
    /// <param name="animate"> is the animate to controls if the center is animated or not.</param> 
    /// </summary>
    void CenterOn(FovRectangle fov, IVisibleLayer layer, bool animate = false);


    /// <summary>
    /// This method moves the viewer so that the encapsulation of all the visibleLayers is in the center of the viewer.
    /// <param name="animate"> is the animate to controls if the center is animated or not.</param> 
    /// </summary>
    void CenterOnAllData(bool animate = false);
    /// <summary>
    /// This method moves the viewer so that the given rectangular field of view is in the center of the viewer.
    /// <param name="fovRect"> is the fov to be moved to the center.</param> 
    /// <param name="animate"> is the animate to controls if the center is animated or not.</param> 
    /// </summary>
    void CenterOn(FovRectangle fovRect, bool animate = false);
    /// <summary>
    /// This method moves the viewer, adjusts the scale, so that the given rectangular field of view is in the center of the viewer and completely covers it.
    /// <param name="fovRect"> is the fov to be moved to the center and possibly adjust the zoom..</param> 
    /// <param name="animate"> is the animate to controls if the center is animated or not.</param> 
    /// </summary> 
    void CenterAndZoomOn(FovRectangle fovRect, bool animate = false);
    /// <summary>
    /// This method moves the viewer, adjusts the scale, so that the given visibleLayer is in the center of the viewer and completely covers the current view.
    /// <param name="visibleLayer"> is the visibleLayer to center on and possibly adjust the zoom to fit.</param> 
    /// <param name="animate"> is the animate to controls if the center is animated or not.</param> 
    /// </summary> 
    void CenterAndZoomOn(IVisibleLayer visibleLayer, bool animate = false);

    /// <summary>
    /// Expresses the given FOV relative to the coordinate system of the given visible layer.
    /// </summary>
    FovRectangle GetRelativeFov(FovRectangle fov, IVisibleLayer visibleLayer);

    /// <summary>
    /// This method is used to provide the encapsulating feild of view of a given visibleLayer that is one of the currently shown layers
    /// <param name="visibleLayer"> is the visibleLayer that is used to define the relative coordinate system.</param> 
    /// </summary> 
    FovRectangle GetEncapsulatingFov(IVisibleLayer visibleLayer);
    /// <summary>
    /// Returns one FOV that encloses all the given visible layers.
    /// </summary>
    FovRectangle GetEncapsulatingFov(IEnumerable<IVisibleLayer> visibleLayers);

    /// <summary>
    /// This method moves the viewer, sets the rotation, so that the gievn visibleLayer is in the center of the viewer and completely covers the current view.
    /// <param name="visibleLayer"> is the visibleLayer to center on and possibly adjust the rotation to a 90 degree increment to fit.</param> 
    /// <param name="animate"> is the animate to controls if the center is animated or not.</param> 
    /// </summary>
    void RotateTo(IVisibleLayer visibleLayer, bool animate = false);

    /// <summary>
    /// This method is used to convert from the stage coordinates of the stage to the pixel coordinates of the viewer
    /// <param name="stagePosition"> is the stage position which will be converted to viewer coordinates.</param> 
    /// </summary> 
    ViewerPosition GetViewerPos(Position stagePosition);

    /// <summary>
    /// This method is used to convert from the stage coordinates of the given visibleLayer to the pixel coordinates of the viewer
    /// <param name="visibleLayer"> is the visibleLayer containing the stage position to convert to viewer coordinates.</param> 
    /// </summary>
    ViewerPosition GetViewerPos(IVisibleLayer visibleLayer);
    /// <summary>
    /// Converts the offset x, y inside the given visible layer into viewer pixel coordinates.
    /// </summary>
    ViewerPosition GetViewerPos(IVisibleLayer visibleLayer, Length x, Length y);

    /// <summary>
    /// Reverse of GetViewerPos: turns a viewer pixel position into a position on the given layer.
    /// </summary>
    Position GetLayerPosFromViewer(IVisibleLayer visibleLayer, ViewerPosition viewerPos);

    /// <summary>
    /// This method converts from a pixel coordinates to work with picking
    /// <param name="pickPos"> is picker.</param> 
    /// </summary> 
    ViewerPickResults Pick(ViewerPosition pickPos);


    /// <summary>
    /// This property is the position that the viewer thinks is its edges.  Typically expected to be much larger than the window.
    /// </summary>
    FovRectangle ActualFieldOfView { get; }

    /// <summary>
    /// Current rotation of the viewer; ViewerRotationChanged fires when it changes.
    /// </summary>
    Angle ViewerRotation { get; }

    /// <summary>
    /// The argument holds the new viewer rotation.
    /// </summary>
    event EventHandler<EventArgs<Angle>> ViewerRotationChanged;

    /// <summary>
    /// Sets the viewer rotation to the given angle, given as a float.
    /// </summary>
    void RotateViewer(float angle);

    /// <summary>
    /// Sets the display state of the FOV overlay; GetFovState reads it back.
    /// </summary>
    void SetFovState(FovState state);

    /// <summary>
    /// Turns layer selection in the viewer on or off.
    /// </summary>
    void SetLayerSelectionState(bool state);

    /// <summary>
    /// Returns the state that was last set with SetFovState.
    /// </summary>
    FovState GetFovState();

    /// <summary>
    /// This method is used to set label text and colors in the Info Overlay grid.
    /// <param name="label"> Label text to set.</param> 
    /// <param name="labelColor"> Label text color to set. If not set the color will not be changed.</param> 
    /// <param name="backgroundColor"> Text background color to set. If not set the color will be removed.</param> 
    /// </summary> 
    void SetFovLabel(string label, Color? labelColor, Color? backgroundColor);

    /// <summary>
    /// This method is used to clear the Info Overly text in the info panel Overlay
    /// </summary> 
    void ClearFovLabel();

    /// <summary>
    /// Raised when the user makes an area selection in the viewer.
    /// </summary>
    event EventHandler<AreaSelectionMadeEventArgs> AreaSelectionMade;

    /// <summary>
    /// Rotates by the given angle around a location in WPF coordinates, not around the viewer
    /// centre.
    /// </summary>
    void RotateViewerAt(double angle, System.Windows.Point location);

    /// <summary>
    /// This method create a new bitmap for a given FoV using the given pixel size.
    /// <param name="fov"> The scanfield of view to be used.</param> 
    /// <param name="pixelSize"> The pixel size to be used.</param> 
    /// </summary>
    System.Drawing.Bitmap GetImageFromFov(FovRectangle fov, Length pixelSize);


    /// <summary>
    /// Gets notified when current fov has changed because of external reasons.
    /// </summary> 
    System.EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<Rendario.Applications.Perseus.Base.Types.FovRectangle>> CurrentFovChanged { get; set; }
  }
}
