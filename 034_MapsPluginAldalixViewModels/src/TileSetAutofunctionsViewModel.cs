/*
 * Drives the autofunction panel for one tile layer. It builds a child view model for each
 * autofunction the manager offers and keeps CanEdit in step with connection, licence, acquisition
 * and lock state. Tile selection reaches TileSelectorHelper in two ways: when
 * CurrentAutofunctionVM changes, or when a HandleTilesSelectionEvent arrives through the event
 * aggregator. The helper joins the running tile-selection workflow or starts one. The constructor
 * subscribes to the aggregator, the layer lock service and the layer's PropertyChanged, and
 * OnDispose removes those subscriptions, so the view model must be disposed before it stops
 * receiving events.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Maps.Common.PerseusBase;
using Maps.Common.Services;
using Maps.Licensing.Interfaces;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.DataTypes;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Workflow;
using Maps.Plugins.Services;
using Maps.Plugins.Services.Layers.DataCache;
using Maps.Plugins.ViewModels;
using Maps.Plugins.ViewModels.Messaging;

namespace Maps.Plugin.Aldalix.ViewModels
{
    public class TileSetAutofunctionsViewModel : ViewModelBase, IHandle<HandleTilesSelectionEvent>
    {
        private readonly IEventAggregator eventAggregator;
        private readonly AutoFunctionsManager autoFunctionsManager;
        private readonly TileSelectorHelper tileSelectorHelper;

        private readonly ILayerLockService layerLockService;

        private readonly AldalixMicroscopeManager microscopeManager;

        private readonly ILicenseService licenseService;
        
        /// <summary>
        /// The order matters here. AldalixAcquisitionParameters must be read before
        /// BuildListOfAutoFunctions, because each child view model receives it. UpdateState runs
        /// last, after the handlers are attached, to set the initial CanEdit. The event aggregator
        /// is taken from MapsServices rather than passed in.
        /// </summary>
        public TileSetAutofunctionsViewModel(ITileLayer tileLayer, ILayerDataCache<AldalixAcquisitionParameters> layerDataCache, 
            AldalixMicroscopeManager microscopeManager, ILayerLockService layerLockService, ILicenseService licenseService, IWorkflowService workflowService, AutoFunctionsManager autoFunctionsManager)
        {
            this.microscopeManager = microscopeManager;
            this.layerLockService = layerLockService;
            this.autoFunctionsManager = autoFunctionsManager;
            this.licenseService = licenseService;
            this.eventAggregator = MapsServices.GetService<IEventAggregator>();

            TileLayer = tileLayer;
            // If a layer has no cached parameters, this stays null, and AutofunctionsVisibility
            // then hides the panel.
            AldalixAcquisitionParameters = layerDataCache.GetParameters(tileLayer);
            this.tileSelectorHelper = new TileSelectorHelper(workflowService);

            BuildListOfAutoFunctions(autoFunctionsManager);

            eventAggregator.Subscribe(this);
            layerLockService.LockChanged += LayerLockService_LockChanged;
            if (TileLayer != null)
            {
                TileLayer.PropertyChanged += TileLayer_PropertyChanged;
            }

            UpdateState();
        }

        private ITileLayer TileLayer { get; }

        private AldalixAcquisitionParameters AldalixAcquisitionParameters { get; set; }

        public ObservableCollection<AutoFunctionViewModel> ListOfAutoFunctionVMs { get; private set; }

        private AutoFunctionViewModel currentAutofunctionVM;
        public AutoFunctionViewModel CurrentAutofunctionVM
        {
            get => currentAutofunctionVM;
            // Changing the selection refreshes tile selection with requestOpen false. A running
            // tile-selection workflow is updated, but no new one is opened. If the new item has no
            // selected tile list, or is null, any open selection is finished instead.
            set
            {
                if (currentAutofunctionVM != value)
                {
                    currentAutofunctionVM = value;
                    this.StartTilesSelection(value, false);
                    this.OnPropertyChanged(nameof(CurrentAutofunctionVM));
                }
            }
        }

        /// <summary>
        /// Every child view model shares the same acquisition parameters instance and event
        /// aggregator.
        /// </summary>
        private void BuildListOfAutoFunctions(AutoFunctionsManager autoFunctionsManager)
        {
            this.ListOfAutoFunctionVMs = new ObservableCollection<AutoFunctionViewModel>();

            foreach (var autofunction in autoFunctionsManager.AvailableAutoFunctions)
            {
                ListOfAutoFunctionVMs.Add(new AutoFunctionViewModel(autofunction, AldalixAcquisitionParameters, this.eventAggregator));
            }
        }

        /// <summary>
        /// Besides disposing the children, this ends any tile-selection workflow that is still
        /// open.
        /// </summary>
        private void DisposeViewModels()
        {
            foreach (var viewModel in ListOfAutoFunctionVMs)
            {
                viewModel.Dispose();
            }

            tileSelectorHelper?.FinishSelection();
        }

        private bool canEdit;
        public bool CanEdit
        {
            get => canEdit;
            private set
            {
                canEdit = value;
                OnPropertyChanged(nameof(CanEdit));
            }
        }

        public bool AutofunctionsVisibility => AldalixAcquisitionParameters != null;

       

        private void TileLayer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ITileLayer.AllTilesAreAcquired))
            {
                this.UpdateState();
            }
        }

        private void LayerLockService_LockChanged(object sender, LockChangedEventArgs e)
        {
            this.UpdateState();
        }

        /// <summary>
        /// CanEdit is true only when all five conditions hold. For example, a connected microscope
        /// with an activated licence and a layer that is not fully acquired still gives false if
        /// the layer lock service reports the layer locked.
        /// </summary>
        private void UpdateState()
        {
            bool connected = this.IsConnected;
            bool available = this.licenseService.GetLicense(LicenseOptionName.PerseusAutofunctions).IsActivated;
            this.CanEdit = connected && available
                && this.TileLayer != null
                && this.TileLayer.AllTilesAreAcquired == false
                && this.layerLockService[this.TileLayer.Guid].IsLocked == false;
        }

        /// <summary>
        /// A null manager counts as disconnected.
        /// </summary>
        private bool IsConnected => microscopeManager != null && microscopeManager.IsConnected;


        #region IHandle

        /// <summary>
        /// Start passes requestOpen true, so a new workflow may be opened. Refresh passes false, so
        /// it only updates a workflow that is already running. Any other request value is ignored.
        /// </summary>
        public void Handle(HandleTilesSelectionEvent message)
        {
            switch (message.Request)
            {
                case TilesSelectionRequest.StartTilesSelection:
                    this.StartTilesSelection(this.CurrentAutofunctionVM, true);
                    break;
                case TilesSelectionRequest.RefreshTileSelection:
                    this.StartTilesSelection(this.CurrentAutofunctionVM, false);
                    break;
                case TilesSelectionRequest.FinishTileSelection:
                    this.FinishTilesSelection();
                    break;
            }
        }

        #endregion

        /// <summary>
        /// The guid is looked up among the parameters' selected tile lists. If no list matches,
        /// FirstOrDefault yields null and the helper receives a null list. With no guid, or no view
        /// model, the selection is finished instead.
        /// </summary>
        public void StartTilesSelection(AutoFunctionViewModel afViewModel, bool requestOpen)
        {
            var tileListGuid = afViewModel?.SelectedTilesListGuid;
            if (tileListGuid.HasValue)
            {
                var tileList = this.AldalixAcquisitionParameters.AutoFunctionSelectedTileLists
                        .FirstOrDefault(list => list.Guid == tileListGuid.GetValueOrDefault());

                this.tileSelectorHelper.StartSelection(afViewModel, this.TileLayer, tileList, this.AldalixAcquisitionParameters, requestOpen);
            }
            else
            {
                this.FinishTilesSelection();
            }
        }

        public void FinishTilesSelection()
        {
            this.tileSelectorHelper.FinishSelection();
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                eventAggregator.Unsubscribe(this);
                layerLockService.LockChanged -= LayerLockService_LockChanged;
                if (TileLayer != null)
                {
                    TileLayer.PropertyChanged -= TileLayer_PropertyChanged;
                }

                DisposeViewModels();
            }

            base.OnDispose(disposing);
        }

    }

    /// <summary>
    /// Keeps the tile-selection workflow it last found or started. It has no state of its own
    /// beyond that reference.
    /// </summary>
    internal class TileSelectorHelper
    {
        private readonly IWorkflowService workflowService;

        private ITileSelectionWorkflow tileSelectionWorkflow;

        public TileSelectorHelper(IWorkflowService workflowService)
        {
            this.workflowService = workflowService;
        }

        /// <summary>
        /// An already running tile-selection workflow is reused. Otherwise a new one is started
        /// only when the workflow service allows it and requestOpen is true. In every other case
        /// the call returns silently and nothing is selected.
        /// </summary>
        public void StartSelection(AutoFunctionViewModel autoFunctionViewModel, ITileLayer tileLayer, ISelectedTileList tileList, AldalixAcquisitionParameters acquisitionParameters, bool requestOpen)
        {
            this.tileSelectionWorkflow = this.workflowService.CurrentWorkflow as ITileSelectionWorkflow;
            if(tileSelectionWorkflow == null)
            {
                if (this.workflowService.CanStartWorkflow == false)
                {
                    return;
                }
                if(requestOpen == false)
                {
                    return;
                }
                
                this.tileSelectionWorkflow = this.workflowService.StartTileSelectionWorkflow();

            }

            this.tileSelectionWorkflow.StartTileSelection(
                tileLayer,
                autoFunctionViewModel.DisplayName,
                tileList,
                name => IsTileSelectionNameUnique(name, tileList, acquisitionParameters)
            );
        }

        /// <summary>
        /// Only a tile-selection workflow is ended. Any other current workflow is left running.
        /// </summary>
        public void FinishSelection()
        {
            if (this.workflowService.CurrentWorkflow is ITileSelectionWorkflow)
            {
                this.workflowService.EndWorkflow(false);
            }
        }

        /// <summary>
        /// An empty or null name is rejected. A name that another list already uses is also
        /// rejected, while the list being edited may keep its own name. For example, with lists A
        /// "Focus" and B "Drift" while A is edited, "Focus" passes and "Drift" fails. With no list
        /// being edited, every existing list's name counts.
        /// </summary>
        private bool IsTileSelectionNameUnique(string value, ISelectedTileList selectedTileList, AldalixAcquisitionParameters acquisitionParameters)
        {
            bool isUnique = true;

            if (string.IsNullOrEmpty(value))
            {
                isUnique = false;
            }
            else
            {
                foreach (var existingTileList in acquisitionParameters.AutoFunctionSelectedTileLists)
                {
                    if ((existingTileList.Guid != selectedTileList?.Guid) && (existingTileList.Name == value))
                    {
                        isUnique = false;
                        break;
                    }
                }
            }

            return isUnique;
        }
    }

}
