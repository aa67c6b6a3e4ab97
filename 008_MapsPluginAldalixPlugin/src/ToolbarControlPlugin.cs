/*
 * Carries a toolbar control and its plug-in GUID in settable properties, filled by an object
 * initializer.
 */
using System;
using System.Windows.Controls;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugin.Aldalix.Plugin
{
    public class ToolbarControlPlugin : IToolbarControl
    {
        public Control Control { get; set; }

        public Guid PluginGuid { get; set; }
    }
}
