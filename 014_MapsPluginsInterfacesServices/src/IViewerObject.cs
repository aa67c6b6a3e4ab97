using System.Drawing;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// An object drawn in the viewer and anchored to a stage position.
  /// </summary>
  public interface IViewerObject
  {
    /// <summary>
    /// Stage position that the object is anchored to.
    /// </summary>
    Position Position { get; set; }

    /// <summary>
    /// Offset in screen pixels from the anchored position.
    /// </summary>
    Point ScreenDisplacement { get; set; }

    /// <summary>
    /// Hides the object without destroying it.
    /// </summary>
    bool Visible { get; set; }

    /// <summary>
    /// This prevents the pan/zoom from anchoring this object
    /// </summary>
    bool StickWithParent { get; set; }
  }
}
