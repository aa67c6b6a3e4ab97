using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// One lock over the whole system, taken for the length of an operation that must not be
  /// disturbed, such as an acquisition.
  /// </summary>
  public interface ISystemLockService
  {
    /// <summary>
    /// Takes the lock for the key; disposing the result releases it. The same key may take the
    /// lock again while it holds it.
    /// </summary>
    IDisposable Lock(object key);

    bool IsLocked { get; }

    event EventHandler IsLockedChanged;
  }
}
