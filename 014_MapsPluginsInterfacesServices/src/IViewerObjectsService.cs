using System.Windows;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Creates and removes overlay objects in the viewer and controls the cursor graphics.
  /// </summary>
  public interface IViewerObjectsService
  {
    /// <summary>
    /// Creates an ellipse drawn above the given layer; release it with DestroyEllipse.
    /// </summary>
    IEllipseViewerObject CreateEllipseOnTop(ILayer parentLayer);

    /// <summary>
    /// Removes an ellipse that was made by CreateEllipseOnTop.
    /// </summary>
    void DestroyEllipse(IEllipseViewerObject ellipse);
    /// This method creates a label object above the specificed layer object. 
    /// Call DestroyLabel to close a Add label object. 
    /// The pan / zoom does not effect the size of the label.
    /// Input: Parent Layer
    /// Output: Label
    ILabelViewerObject CreateLabelOnTop(ILayer parentLayer);

    /// This method removes the label object from its parent layer, closing the network of interal events that were used 
    /// to precisely track it with its parent.  
    /// Input: Label
    /// Output: void
    void DestroyLabel(ILabelViewerObject label);

    /// <summary>
    /// This method allows user to access on screen graphics for measurement and other feedback on in viewer efforts such as building regions of interest.
    /// Only one mouse cursor and object may be active at a time, and this method maintains that unique connection to the user as events between calls to ResetCursorGraphics.
    /// begin and end offsets are in precentage of the viewer width and height, and the color is like <code>SolidColorBrush()</code> except Mouse.<c>OverrideCompletely</c> is used.
    /// </summary>
    void SetCursorGraphics(ICurscorGraphics graphics);

    /// <summary>
    /// This cancells the extrnal Mouse Cursor control and graphics requested with SetCursorGraphics
    /// </summary>
    void ResetCursorGraphics();
  }
}
