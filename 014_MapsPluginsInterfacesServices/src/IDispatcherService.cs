using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Runs work on the user interface thread.
  /// </summary>
  public interface IDispatcherService
  {
    /// <summary>
    /// Returns when the action has run.
    /// </summary>
    void Invoke(Action action);

    /// <summary>
    /// Queues the action and returns at once.
    /// </summary>
    void BeginInvoke(Action action);
  }
}
