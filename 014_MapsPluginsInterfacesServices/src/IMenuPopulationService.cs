using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Lets plugins add entries to the host's menus, named e.g. "menuBar" or
  /// "mainViewerContextMenu".
  /// </summary>
  public interface IMenuPopulationService
  {
    /// <summary>
    /// The factory makes the plugin's menu content each time the menu with the given GUID opens.
    /// </summary>
    void RegisterMenuAddon(string menuName, Guid pluginGuid, Func<Guid, object> menuAddonFactory);
  }
}
