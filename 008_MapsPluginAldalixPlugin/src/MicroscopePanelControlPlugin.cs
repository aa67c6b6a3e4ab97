/*
 * Pairs a WPF control with the GUID of the plug-in that supplies it and exposes both as read-only
 * IMicroscopeControl properties fixed at construction.
 */
using System;
using System.Windows.Controls;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugin.Aldalix.Plugin
{
    public class MicroscopePanelControlPlugin : IMicroscopeControl
    {
        public MicroscopePanelControlPlugin(Control control, Guid pluginGuid)
        {
            this.Control = control;
            PluginGuid = pluginGuid;
        }

        public Control Control { get; }

        public Guid PluginGuid { get; }
    }
}
