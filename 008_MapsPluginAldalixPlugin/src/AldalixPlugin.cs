/*
 * Serves as the Aldalix plug-in entry point, which the host discovers and then initializes with a
 * service locator. Initialize fetches host services and loads or creates persisted settings. It
 * then takes one of two branches. If the microscope manager reports online and the SDK licence
 * feature is active, it builds the microscope, acquisition, job and menu objects and connects once
 * the application has started. Otherwise it builds only a tile layer manager with no microscope.
 * Objects kept in pluginList are returned through GetService and GetServices, layer selection
 * changes rebuild the tile set view models, and every settings change is written back to the
 * configuration provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using Maps.Licensing.Interfaces;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugin.Aldalix.ViewModels;
using Maps.Plugin.Aldalix.Views;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Services.Layers.DataCache;
using System.ComponentModel.Composition;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.DialogService;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.Interfaces.Services.ViewLookupService;
using Maps.Plugins.Interfaces.Workflow;
using Maps.Plugins.ViewModels;
using SydaLia.Net;
using Maps.Common.PerseusBase;

namespace Maps.Plugin.Aldalix.Plugin
{
    /// <summary>
    /// InheritedExport makes MEF export this class, and any class deriving from it, under the
    /// IPluginFactory contract, which is how the host finds the plug-in.
    /// </summary>
    [InheritedExport(typeof(IPluginFactory))]
    public class AldalixPlugin : IPluginFactory, IWorkflowFactory
    {
        /// <summary>
        /// Holds the objects exposed through GetService and GetServices, and its insertion order
        /// decides which match GetService returns. The online branch leaves ten entries here; the
        /// offline branch leaves two, the tile layer manager and the holder provider.
        /// </summary>
        readonly List<object> pluginList = new List<object>();
        private IServiceLocator serviceFactory;
        private ISelectionService selectionService;
        private IDispatcherService dispatcherService;
        private IWorkflowService workflowService;
        private IConfigurationProvider configurationProvider;
        private IApplicationService applicationService;
        private ILayersManagerService layersManagerService;
        private IViewLookupService viewLookupService;
        private IDialogService dialogService;
        private ILayerLockService layerLockService;
        private ILicenseService licenseService;

        // runtime part
        private AldalixLiveImagingSource liveImmageSource;

        /// <summary>
        /// Loaded in Initialize, or created with defaults and stored at once when the configuration
        /// provider has none.
        /// </summary>
        private AldalixSettings aldalixSettings;
        private AldalixTileLayerManager tileLayerManager;
        private AldalixTileSetTemplateManager tileSetTemplateManager;
        /// <summary>
        /// A single cache shared by the microscope manager, tile layer manager, job objects and
        /// view models, giving AldalixAcquisitionParameters per tile layer.
        /// </summary>
        private ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;

        private TileSetEditControl tileSetControl;
        private TileSetAdvancedEditControl tileSetAdvancedEditControl;
        private TileSetFocusOptionsControl tileSetFocusOptionsControl;

        /// <summary>
        /// View models for the selected Aldalix tile layer, replaced or set to null on each
        /// selection change.
        /// </summary>
        private TileSetEditViewModel tileSetEditViewModel;

        private TileSetAutoFunctionsView tileSetAutoFunctionsView;
        private TileSetAutofunctionsViewModel tileSetAutofunctionsViewModel;

        private AldalixMainMenuViewModel pluginMainMenuViewModel;
        private ViewerContextMenuViewModel viewerContextMenuViewModel;
        private LayerTreeTileLayerContextMenuViewModel layerTreeTileLayerContextMenuViewModel;


        /// <summary>
        /// Assigned only in the online branch of Initialize and null otherwise, and Active reports
        /// exactly that.
        /// </summary>
        private AldalixMicroscopeManager microscopeManager;
        private AldalixInstrumentsManager toolsManager;
        private AutoFunctionsManager autoFunctionsManager;
        private AcquisitionTimeEstimator acquisitionTimeEstimator;
        private MicroscopeStateViewModel microscopeStateViewModel;

        public Guid PluginGuid
        {
            get { return PluginGuidHolder.Guid; }
        }

        public string DisplayName
        {
            get
            {
                return "Aldalix";
            }
        }

        /// <summary>
        /// Order matters here: the settings object must exist before the instruments manager is
        /// built, and the data cache must exist before any manager that takes it. Tile layer
        /// handlers and tile set controls are registered in both branches.
        /// </summary>
        public void Initialize(IServiceLocator serviceFactory)
        {
            this.serviceFactory = serviceFactory;

            selectionService = serviceFactory.GetService<ISelectionService>();
            dispatcherService = serviceFactory.GetService<IDispatcherService>();
            applicationService = serviceFactory.GetService<IApplicationService>();
            viewLookupService = serviceFactory.GetService<IViewLookupService>();
            dialogService = serviceFactory.GetService<IDialogService>();
            workflowService = serviceFactory.GetService<IWorkflowService>();
            layerLockService = serviceFactory.GetService<ILayerLockService>();
            var systemLockService = serviceFactory.GetService<ISystemLockService>();
            licenseService = serviceFactory.GetService<ILicenseService>();

            // The handler is subscribed before the tile set controls exist, but it checks
            // tileSetControl for null, so a selection change raised before Initialize finishes
            // does nothing.
            selectionService.CurrentLayerChanged += selectionService_CurrentLayerChanged;

            configurationProvider = serviceFactory.GetService<IConfigurationProvider>();
            // Registration comes before GetSettings. A null result means nothing is stored yet, so
            // defaults are created and stored immediately.
            configurationProvider.Register(PluginGuidHolder.Guid, DisplayName);
            aldalixSettings = configurationProvider.GetSettings<AldalixSettings>(PluginGuidHolder.Guid);
            if (aldalixSettings == null)
            {
                aldalixSettings = new AldalixSettings();
                configurationProvider.StoreSettings(PluginGuidHolder.Guid, aldalixSettings);
            }
            // Subscribing after the initial store means only later edits trigger a save.
            aldalixSettings.PropertyChanged += pluginSettings_PropertyChanged;

            var uiPopulationService = serviceFactory.GetService<IUIPopulationService>();
            var menuPopulationService = serviceFactory.GetService<IMenuPopulationService>();
            tileLayerDataCache = new TileLayerDataCache<AldalixAcquisitionParameters>(PluginGuid, serviceFactory);
            var jobDirector = serviceFactory.GetService<IAcquisitionJobDirector>();
            layersManagerService = serviceFactory.GetService<ILayersManagerService>();
            var timeEstimationService = serviceFactory.GetService<IJobControlTimeEstimationService>();

            toolsManager = new AldalixInstrumentsManager(aldalixSettings);

            autoFunctionsManager = new AutoFunctionsManager();

            // Both the static Online flag and the licence feature must be true. If either is
            // false, the plug-in runs without a microscope and Active is false.
            bool isFeatureAldalixSdkActivated = licenseService.GetLicense(LicenseOptionName.FeatureAldalixSdk).IsActivated;
            if (AldalixMicroscopeManager.Online && isFeatureAldalixSdkActivated)
            {
                // Maps each view model type to the factory for its view: the connect dialog, the
                // instrument view and the operational mode content.
                viewLookupService.RegisterView<AldalixConnectViewModel>(() => new AldalixConnectView());
                viewLookupService.RegisterView<AldalixInstrumentViewModel>(() => new AldalixInstrumentView());
                viewLookupService.RegisterView<OperationalModeContentViewModel>(() => new AldalixStateView());

                microscopeManager = new AldalixMicroscopeManager(serviceFactory, tileLayerDataCache);
                pluginList.Add(microscopeManager);

                // Built before the tile layer manager because that manager takes it as a
                // dependency.
                acquisitionTimeEstimator = new AcquisitionTimeEstimator(microscopeManager, autoFunctionsManager, tileLayerDataCache, systemLockService);

                tileLayerManager = new AldalixTileLayerManager(microscopeManager, acquisitionTimeEstimator, serviceFactory, tileLayerDataCache);
                pluginList.Add(tileLayerManager);

                tileSetTemplateManager = new AldalixTileSetTemplateManager(tileLayerDataCache, microscopeManager, tileLayerManager);
                pluginList.Add(tileSetTemplateManager);

                pluginList.Add(new TileLayerJobCreator(jobDirector, layersManagerService, timeEstimationService, tileLayerDataCache, microscopeManager, tileLayerManager));
                pluginList.Add(new TilesetAcqusitionJobManager(configurationProvider, layersManagerService, timeEstimationService, tileLayerDataCache, microscopeManager, tileLayerManager));

                pluginList.Add(new TileAcquisitionJobEngine(microscopeManager, autoFunctionsManager, aldalixSettings, serviceFactory, tileLayerDataCache));
                pluginList.Add(new SnapshotJobEngine(microscopeManager, aldalixSettings, serviceFactory));
                pluginList.Add(new NavCamJobEngine(microscopeManager, aldalixSettings, serviceFactory));

                uiPopulationService.AddControl(new ToolbarControlPlugin { Control = new ToolbarControl { DataContext = new ToolbarViewModel(microscopeManager, liveImmageSource, serviceFactory) }, PluginGuid = this.PluginGuid });

                // create (singleton) view models, manager and toolmanager are given.
                pluginMainMenuViewModel = new AldalixMainMenuViewModel(microscopeManager, toolsManager, aldalixSettings, serviceFactory);
                viewerContextMenuViewModel = new ViewerContextMenuViewModel(microscopeManager, serviceFactory);
                layerTreeTileLayerContextMenuViewModel = new LayerTreeTileLayerContextMenuViewModel(microscopeManager, tileLayerManager, tileLayerDataCache, serviceFactory);

                // Each factory ignores menuGuid and creates a new menu view per call, but every
                // view of the same menu shares the one view model created above.
                menuPopulationService.RegisterMenuAddon("menuBar", this.PluginGuid, (Guid menuGuid) =>
                {
                    return new AldalixMainMenu { DataContext = pluginMainMenuViewModel };
                });

                menuPopulationService.RegisterMenuAddon("mainViewerContextMenu", this.PluginGuid, (Guid menuGuid) =>
                {
                    return new ViewerContextMenu { DataContext = viewerContextMenuViewModel };
                });

                menuPopulationService.RegisterMenuAddon("layerTreeTileLayerContextMenu", this.PluginGuid, (Guid menuGuid) =>
                {
                    return new LayerTreeTileLayerContextMenu { DataContext = layerTreeTileLayerContextMenuViewModel };
                });

                microscopeStateViewModel = new MicroscopeStateViewModel(microscopeManager, toolsManager, jobDirector);

                var settingsVm = new AldalixSettingsViewModel(aldalixSettings, dialogService);
                var settingsView = new AldalixSettingsView { DataContext = settingsVm };
                uiPopulationService.AddControl(new SettingsTabControlPlugin(settingsView, PluginGuid, "Aldalix", settingsVm));

                pluginList.Add(new AldalixHolderAlignService(microscopeManager, serviceFactory, this, systemLockService));

                // Connecting is put off until the application has started. Only the online branch
                // subscribes, so ConnectToAldalix never runs without a microscopeManager.
                applicationService.Started += ApplicationService_Started;
            }
            else
            {
                // Offline, null stands in for the microscope manager. The tile layer manager is
                // still listed, so GetService can return it.
                acquisitionTimeEstimator = new AcquisitionTimeEstimator(null, autoFunctionsManager, tileLayerDataCache, systemLockService);
                tileLayerManager = new AldalixTileLayerManager(null, acquisitionTimeEstimator, serviceFactory, tileLayerDataCache);
                pluginList.Add(tileLayerManager);

            }

            // Holder related stuff.
            pluginList.Add(new AldalixHolderProvider(microscopeManager, this));

           
            var tileLayerCreationService = serviceFactory.GetService<ITileLayerCreationService>();
            // Both handlers are keyed by this plug-in's GUID.
            tileLayerCreationService.RegisterTileCreateHandler(PluginGuidHolder.Guid, CreateTileLayerHandler);
            tileLayerCreationService.RegisterTileCopyHandler(PluginGuidHolder.Guid, CreateTileLayerCopyHandler);

            // tileset UI

            tileSetControl = new TileSetEditControl();
            // The four tile set controls are created once; selection changes only swap their
            // DataContext.
            tileSetAdvancedEditControl = new TileSetAdvancedEditControl();
            tileSetFocusOptionsControl = new TileSetFocusOptionsControl();
            tileSetAutoFunctionsView = new TileSetAutoFunctionsView();

            // The tile set tabs request positions 10 here, 20 for focus, 30 for autofunctions and
            // 40 for advanced, and each one serves only layers whose plugin GUID matches.
            uiPopulationService.AddControl(new TileSetEditControlPlugin(tileSetControl, this.PluginGuid, "Tile Set"));
            uiPopulationService.AddControl(new TileSetAdvancedParametersControlPlugin(tileSetAdvancedEditControl, this.PluginGuid));
            uiPopulationService.AddControl(new TileSetFocusSettingsControlPlugin(tileSetFocusOptionsControl, this.PluginGuid));
            uiPopulationService.AddControl(new TileSetAutoFunctionsControlPlugin(tileSetAutoFunctionsView, this.PluginGuid));
            // In the offline branch microscopeManager is still null when passed here.
            uiPopulationService.AddControl(new TileSetTemplateControlPlugin(microscopeManager, tileLayerManager, serviceFactory));
        }

        /// <summary>
        /// Removes the two subscriptions made in Initialize and disconnects the instruments
        /// manager.
        /// </summary>
        public void Close()
        {
            selectionService.CurrentLayerChanged -= selectionService_CurrentLayerChanged;
            aldalixSettings.PropertyChanged -= pluginSettings_PropertyChanged;
            if (toolsManager != null)
            {
                toolsManager.Disconnect();
            }
        }

        /// <summary>
        /// Searches pluginList linearly and returns the first object assignable to T, or null when
        /// none matches. For example, asking for AldalixTileLayerManager online returns the entry
        /// added second.
        /// </summary>
        public T GetService<T>() where T : class
        {
            foreach (object o in pluginList)
            {
                if (o is T) return o as T;
            }

            return null;
        }

        /// <summary>
        /// Returns every matching entry in list order as a new list, which is empty rather than
        /// null when nothing matches.
        /// </summary>
        public IEnumerable<T> GetServices<T>() where T : class
        {
            List<T> result = new List<T>();
            foreach (var item in pluginList)
            {
                if (item is T t)
                {
                    result.Add(t);
                }
            }

            return result;
        }

        public bool Active
        {
            get
            {
                // True only after the online branch of Initialize has run.
                return microscopeManager != null;
            }
        }

        public Version Version
        {
            get
            {
                // Reports the version of the assembly that contains this code.
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            }
        }

        /// <summary>
        /// No default application state is supplied.
        /// </summary>
        public IApplicationState DefaultState { get { return null; } }

        private void ApplicationService_Started(object sender, EventArgs e)
        {
            ConnectToAldalix();
        }

        /// <summary>
        /// Tries the configured instrument, then the default one, then a discovery pass followed by
        /// the connect dialog, stopping at the first step that connects. For example, if the
        /// configured instrument fails and the default succeeds, no dialog appears. Whatever
        /// ConnectedAldalix holds afterwards goes to the microscope manager.
        /// </summary>
        private async void ConnectToAldalix()
        {
            // With StartOffline set, SetAldalix is never called at startup.
            if (aldalixSettings.StartOffline)
            {
                return;
            }

            toolsManager.ConnectToConfiguredAldalix();
            if (toolsManager.ConnectedAldalix == null)
            {
                toolsManager.ConnectToDefaultAldalix();
            }

            if (toolsManager.ConnectedAldalix == null)
            {
                // The dialog may still end with no connection; ConnectedAldalix can then be null
                // when it is passed to SetAldalix.
                await toolsManager.FindAldalixInstruments();
                // The discovery pass is awaited, so this dialog is built only after the search has
                // finished.
                var viewModel = new AldalixConnectViewModel(toolsManager, aldalixSettings);
                dialogService.ShowCustomContentDialog("Connect to Aldalix", viewModel, forceDefaultSize: true);
            }


            microscopeManager.SetAldalix(toolsManager.ConnectedAldalix);
        }

        /// <summary>
        /// Serializes selection-change handling, so two changes cannot replace the view model
        /// fields at the same time.
        /// </summary>
        readonly object tileSetSyncObject = new object();

        /// <summary>
        /// Rebuilds the tile set view models for the selected layer. Non-Aldalix layers or no
        /// selection set them to null.
        /// </summary>
        void selectionService_CurrentLayerChanged(object sender, EventArgs e)
        {
            lock (tileSetSyncObject)
            {
                if (tileSetControl != null)
                {
                    // The old view models are captured before replacement and disposed only after
                    // the controls are rebound, so no control is ever bound to a disposed view
                    // model.
                    TileSetEditViewModel oldViewModel = this.tileSetEditViewModel;
                    TileSetAutofunctionsViewModel oldAFViewModel = this.tileSetAutofunctionsViewModel;
                    var currentTileLayer = selectionService.CurrentLayer as ITileLayer;
                    // Only tile layers owned by this plug-in get view models. Any other layer, or
                    // no selection, clears them.
                    if ((currentTileLayer != null) && (((ILayerPluginInfo)currentTileLayer).PluginGuid == PluginGuidHolder.Guid))
                    {
                        // New view models are built on every change, even when the same layer is
                        // selected again.
                        tileSetEditViewModel =
                            new TileSetEditViewModel(microscopeManager, tileLayerManager, serviceFactory, currentTileLayer, tileLayerDataCache);

                        tileSetAutofunctionsViewModel = new TileSetAutofunctionsViewModel(
                            currentTileLayer, 
                            tileLayerDataCache, 
                            microscopeManager, 
                            layerLockService, 
                            licenseService, 
                            workflowService,
                            autoFunctionsManager);
                    }
                    else
                    {
                        tileSetEditViewModel = null;
                        tileSetAutofunctionsViewModel = null;
                    }
                    // Rebinding and disposal run on the dispatcher. The lambda reads the fields
                    // when it runs, so it binds whatever view models are current at that moment.
                    dispatcherService.BeginInvoke(() =>
                    {
                        tileSetControl.DataContext = tileSetEditViewModel;
                        tileSetAdvancedEditControl.DataContext = tileSetEditViewModel;
                        tileSetAutoFunctionsView.DataContext = tileSetAutofunctionsViewModel;
                        tileSetFocusOptionsControl.DataContext = tileSetEditViewModel;

                        if (oldViewModel != null)
                            oldViewModel.Dispose();

                        if (oldAFViewModel != null)
                            oldAFViewModel.Dispose();
                    });
                }

            }
        }

        void pluginSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Stores the whole settings object, whichever property changed.
            configurationProvider.StoreSettings(PluginGuidHolder.Guid, aldalixSettings);
        }

        private ITileLayer CreateTileLayerHandler(TileLayerCreationParameters parameters)
        {
            // Injects this plug-in's manager, so the host creates the layer with Aldalix-specific
            // behaviour.
            parameters.TileLayerManager = tileLayerManager;
            return layersManagerService.CreateNewTileLayer(parameters);
        }

        /// <summary>
        /// Copies the layer through the host, then carries over scan rotation and histogram
        /// equalization. Finally it copies the acquisition parameters between the two layers' cache
        /// entries, limited by ParameterCopyOptions.
        /// </summary>
        private ITileLayer CreateTileLayerCopyHandler(TileCopyParameters parameters, ITileLayer tileLayerToCopy)
        {
            var copiedTileLayer = layersManagerService.CopyTileLayer(parameters.Name, parameters.TargetGroup, parameters.Position, tileLayerToCopy);
            copiedTileLayer.ScanRotation = tileLayerToCopy.ScanRotation;
            copiedTileLayer.AutoHistogramEqualization = tileLayerToCopy.AutoHistogramEqualization;
            var origParameters = this.tileLayerDataCache.GetOrCreateParameters(tileLayerToCopy);
            var newParameters = this.tileLayerDataCache.GetOrCreateParameters(copiedTileLayer);
            newParameters.CopyFrom(origParameters, parameters.ParameterCopyOptions);
            
            return copiedTileLayer;
        }

        /// <summary>
        /// No workflows are offered: the list is always empty and InitializeWorkflows does nothing.
        /// </summary>
        public IList<IWorkflow> GetWorkflows()
        {
            return new List<IWorkflow>();
        }

        public void InitializeWorkflows(IWorkflowCreator creator)
        {
        }
    }
}
