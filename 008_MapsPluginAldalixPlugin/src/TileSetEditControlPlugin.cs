/*
 * Describes the main tile set editing tab. Unlike the other tabs, its header and image key come
 * from the caller, its position is fixed at 10, and it accepts only layers owned by the given
 * plug-in.
 */
using System;
using System.Windows.Controls;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugin.Aldalix.Plugin
{
    public class TileSetEditControlPlugin : ITileLayerMainEditControl
    {
        /// <summary>
        /// AldalixPlugin passes "Tile Set" as the header and keeps the default image key.
        /// </summary>
        public TileSetEditControlPlugin(Control control, Guid pluginGuid, string header, string headerImageResourceString = "maps.tileset.tab.basic.img")
        {
            Control = control;
            PluginGuid = pluginGuid;
            Header = header;
            HeaderImageResourceString = headerImageResourceString;
        }

        public Guid PluginGuid { get; }
        public Control Control { get; }

        public string Header { get; }

        public string HeaderImageResourceString { get; }

        public int RequestedPositionInUi { get { return 10; } }

        /// <summary>
        /// Accepts a layer only when its plugin GUID matches the constructor's GUID.
        /// </summary>
        public bool CanServe(ITileLayer layer)
        {
            return ((ILayerPluginInfo)layer).PluginGuid == PluginGuid;
        }
    }
}
