/*
 * Offers two commands on the layer currently selected in the selection service, taken as a tile
 * layer. One has the tile layer manager copy the microscope's settings into that layer; the other
 * has the microscope manager apply the layer's tile set definition to the instrument. Both go
 * through Run, which passes the current layer and turns any exception into an unexpected-error
 * dialog. The second command is enabled only while the microscope is connected and the data cache
 * holds parameters for the layer.
 */
using System;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.Services.Layers.DataCache;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// The layer tree's menu on an Aldalix tile layer: take the microscope's settings into the
    /// layer, or set the microscope to the layer's.
    /// </summary>
    public class LayerTreeTileLayerContextMenuViewModel : ViewModelBase
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly AldalixTileLayerManager tileLayerManager;
        private readonly ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;
        private readonly ISelectionService selectionService;
        private readonly IDialogService dialogService;

        public LayerTreeTileLayerContextMenuViewModel(AldalixMicroscopeManager microscopeManager, AldalixTileLayerManager tileLayerManager,
            ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache, IServiceLocator serviceFactory)
        {
            this.microscopeManager = microscopeManager;
            this.tileLayerManager = tileLayerManager;
            this.tileLayerDataCache = tileLayerDataCache;
            selectionService = serviceFactory.GetService<ISelectionService>();
            dialogService = serviceFactory.GetService<IDialogService>();
            ApplyMicroscopeSettingsCommand = new MapsCommand(parameter => Run(layer => tileLayerManager.ApplyMicroscopeSettings(layer)),
                () => tileLayerManager.CanApplyMicroscopeSettings(CurrentTileLayer));
            // Passes this view model as the first argument to ApplyTileSetDefinition, before the
            // layer.
            ApplyTileSetSettingsCommand = new MapsCommand(parameter => Run(layer => microscopeManager.ApplyTileSetDefinition(this, layer)),
                () => microscopeManager.IsConnected && CurrentTileLayer != null && tileLayerDataCache.GetParameters(CurrentTileLayer) != null);
        }

        /// <summary>
        /// Read on each use and never stored, so the commands and Run see whatever layer is
        /// selected at that moment. A selected layer that is not an ITileLayer gives null.
        /// </summary>
        private ITileLayer CurrentTileLayer => selectionService.CurrentLayer as ITileLayer;

        public MapsCommand ApplyMicroscopeSettingsCommand { get; }

        public MapsCommand ApplyTileSetSettingsCommand { get; }

        private void Run(Action<ITileLayer> action)
        {
            try
            {
                // The layer is read again when the command runs, so it can differ from the one
                // checked in CanExecute if the selection changed in between; null reaches the
                // action unchanged.
                action(CurrentTileLayer);
            }
            catch (Exception ex)
            {
                dialogService.ShowUnexpectedError("The settings could not be applied.", ex, true);
            }
        }
    }
}
