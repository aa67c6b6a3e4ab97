using System.Drawing;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// An ellipse drawn in the viewer, sized in screen pixels.
  /// </summary>
  public interface IEllipseViewerObject : IViewerObject
  {
    int ScreenWidth { get; set; }

    int ScreenHeight { get; set; }

    Pen Pen { get; set; }
  }

  /// <summary>
  /// A text drawn in the viewer.
  /// </summary>
  public interface ILabelViewerObject : IViewerObject
  {
    string Text { get; set; }

    Font Font { get; set; }

    Brush Brush { get; set; }
  }

  /// <summary>
  /// Graphics that follow the mouse cursor in the viewer.
  /// </summary>
  public interface ICurscorGraphics
  {
  }
}
