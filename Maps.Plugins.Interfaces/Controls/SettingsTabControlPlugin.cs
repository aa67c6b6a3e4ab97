using System;
using System.Windows.Controls;
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A plugin's tab in the application's settings: the view, its header and the view model that
    /// holds the settings shown.
    /// </summary>
    public class SettingsTabControlPlugin : IControl
    {
        public SettingsTabControlPlugin(Control control, Guid pluginGuid, string header, object viewModel)
        {
            Control = control;
            PluginGuid = pluginGuid;
            Header = header;
            ViewModel = viewModel;
        }

        public Control Control { get; }

        public Guid PluginGuid { get; }

        public string Header { get; }

        public object ViewModel { get; }
    }
}
