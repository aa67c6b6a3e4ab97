using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// The application as plugins see it: its version, its start and the project that is open.
  /// </summary>
  public interface IApplicationService
  {
    Version Version { get; }

    /// <summary>
    /// Raised once, after every plugin has been initialized.
    /// </summary>
    event EventHandler Started;

    /// <summary>
    /// The open project, or null when none is open.
    /// </summary>
    IProject CurrentProject { get; }

    /// <summary>
    /// Raised before the open project changes; CurrentProject is still the old one.
    /// </summary>
    event EventHandler CurrentProjectChanging;

    event EventHandler CurrentProjectChanged;
  }

  /// <summary>
  /// A project of the application.
  /// </summary>
  public interface IProject
  {
    Guid Guid { get; }
  }
}
