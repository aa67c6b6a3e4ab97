using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// A lock for each layer, by the layer's GUID.
  /// </summary>
  public interface ILayerLockService
  {
    ILayerLock this[Guid layerGuid] { get; }

    event EventHandler<LockChangedEventArgs> LockChanged;
  }

  /// <summary>
  /// The lock of one layer.
  /// </summary>
  public interface ILayerLock
  {
    bool IsLocked { get; }

    /// <summary>
    /// Takes the lock, waiting up to the timeout for its holder to release it; disposing the
    /// result releases it. Throws TimeoutException when the wait runs out.
    /// </summary>
    IDisposable WaitForLock(TimeSpan timeout);
  }

  /// <summary>
  /// Carries the layer whose lock was taken or released.
  /// </summary>
  public class LockChangedEventArgs : EventArgs
  {
    public LockChangedEventArgs(Guid layerGuid, bool isLocked)
    {
      LayerGuid = layerGuid;
      IsLocked = isLocked;
    }

    public Guid LayerGuid { get; }

    public bool IsLocked { get; }
  }
}
