using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// The layer the user has selected.
  /// </summary>
  public interface ISelectionService
  {
    /// <summary>
    /// Null when no layer is selected.
    /// </summary>
    ILayer CurrentLayer { get; }

    event EventHandler CurrentLayerChanged;
  }
}
