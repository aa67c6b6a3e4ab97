/*
 * Supplies the editor for tile set templates whose tile layer belongs to this plug-in. One edit
 * view is created with the instance. The host asks CanServe first, and Serve then builds a fresh
 * view model from the template and the managers given at construction, setting it as the view's
 * DataContext.
 */
using System;
using System.Windows.Controls;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugin.Aldalix.ViewModels;
using Maps.Plugin.Aldalix.Views;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;

namespace Maps.Plugin.Aldalix.Plugin
{
    public class TileSetTemplateControlPlugin : ITileSetTemplateControl
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly AldalixTileLayerManager tileLayerManager;
        private readonly IServiceLocator serviceFactory;

        private TileSetTemplateViewModel viewModel;

        public TileSetTemplateControlPlugin(AldalixMicroscopeManager microscopeManager, AldalixTileLayerManager tileLayerManager, IServiceLocator serviceFactory)
        {
            this.microscopeManager = microscopeManager;
            this.tileLayerManager = tileLayerManager;
            this.serviceFactory = serviceFactory;
            // A single view per instance, reused for every template served.
            this.Control = new TileSetTemplateEditView();
        }

        public bool CanServe(ITileSetTemplate template)
        {
            // Compares the GUID of the template's tile layer with PluginGuidHolder.Guid rather
            // than with a constructor argument.
            return ((ILayerPluginInfo)template.TileLayer).PluginGuid == PluginGuid;
        }

        /// <summary>
        /// Each call replaces the previous view model with a new one built for the given template.
        /// </summary>
        public void Serve(ITileSetTemplate template)
        {
            viewModel = new TileSetTemplateViewModel(template, microscopeManager, tileLayerManager, serviceFactory);
            this.Control.DataContext = viewModel;
        }

        /// <summary>
        /// Only stored; nothing in this class reads it.
        /// </summary>
        public bool TemplateIsNew { get; set; }

        public Control Control { get; }

        public Guid PluginGuid => PluginGuidHolder.Guid;
    }
}
