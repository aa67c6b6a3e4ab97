using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Pauses viewer drawing while an operation runs.
  /// </summary>
  public interface IViewerSuspendService
  {
    /// provide a Lock mechanism for communication that mimics the original Suspend/Resume
    /// This method will bring up a modal dialog to prompt the user to wait for the 
    /// viewer to refresh itself.  
    IDisposable SuspendDrawing(string actionRequestingLock);
  }
}
