/*
 * Describes the Advanced tab of the tile set editor. It holds the control and owning plug-in GUID
 * given at construction, plus a fixed header, header image key and requested position 40.
 */
using System;
using System.Windows.Controls;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugin.Aldalix.Plugin
{
    public class TileSetAdvancedParametersControlPlugin : IAdvancedAcquisitionParametersControl
    {
        public TileSetAdvancedParametersControlPlugin(Control control, Guid pluginGuid)
        {
            Control = control;
            PluginGuid = pluginGuid;
        }

        public Guid PluginGuid { get; }
        public Control Control { get; }

        public string Header { get { return "Advanced"; } }

        public string HeaderImageResourceString { get; } = "maps.tileset.tab.advanced.img";

        public int RequestedPositionInUi => 40;

        /// <summary>
        /// Casts the layer to ILayerPluginInfo and accepts it only when its plugin GUID equals the
        /// one passed to the constructor.
        /// </summary>
        public bool CanServe(ITileLayer layer)
        {
            return ((ILayerPluginInfo)layer).PluginGuid == PluginGuid;
        }
    }
}
