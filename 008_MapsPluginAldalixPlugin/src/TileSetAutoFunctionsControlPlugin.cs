/*
 * Describes the Autofunctions tab of the tile set editor. It holds the control and owning plug-in
 * GUID given at construction, plus a fixed header, header image key and requested position 30.
 */
using System;
using System.Windows.Controls;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugin.Aldalix.Plugin
{
    public class TileSetAutoFunctionsControlPlugin : ITileLayerEditControl
    {
        public TileSetAutoFunctionsControlPlugin(Control control, Guid pluginGuid)
        {
            Control = control;
            PluginGuid = pluginGuid;
        }

        public Control Control { get; private set; }

        public Guid PluginGuid { get; private set; }

        public string Header { get { return "Autofunctions"; } }

        public string HeaderImageResourceString { get; } = "maps.tileset.tab.autofunction.img";

        public int RequestedPositionInUi => 30;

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
