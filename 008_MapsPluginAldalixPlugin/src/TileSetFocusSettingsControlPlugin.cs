/*
 * Describes the Focus tab of the tile set editor. It holds the control and plug-in GUID given at
 * construction, plus a fixed header, header image key and requested position 20.
 */
using System;
using System.Windows.Controls;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugin.Aldalix.Plugin
{
    public class TileSetFocusSettingsControlPlugin : ITileLayerEditControl
    {
        public TileSetFocusSettingsControlPlugin(Control control, Guid pluginGuid)
        {
            Control = control;
            PluginGuid = pluginGuid;
        }

        public Guid PluginGuid { get; private set; }

        public Control Control { get; }

        public string Header { get { return "Focus"; } }

        public string HeaderImageResourceString { get; } = "maps.tileset.tab.focus.img";

        public int RequestedPositionInUi => 20;

        /// <summary>
        /// Accepts a layer only when its plugin GUID, read through ILayerPluginInfo, equals the
        /// constructor's GUID.
        /// </summary>
        public bool CanServe(ITileLayer layer)
        {
            return ((ILayerPluginInfo)layer).PluginGuid == PluginGuid;
        }
    }
}
