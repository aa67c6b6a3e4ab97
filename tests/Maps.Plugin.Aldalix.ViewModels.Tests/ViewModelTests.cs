/*
 * Tests the Aldalix view models over real host services, with a stub job director that takes the
 * place of job execution. The toolbar test connects a manager to an instrument client and follows
 * command availability across connecting, disconnecting and opening a project; the stub shows
 * which jobs the commands hand over. The auto-function test records tile-selection events
 * published through an event aggregator. The presets test compares resolution lists with and
 * without a manager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Maps.Common.PerseusBase;
using Maps.Common.Services;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Services.Layers.DataCache;
using Rendario.Applications.Perseus.Base.Types;
using Xunit;

namespace Maps.Plugin.Aldalix.ViewModels.Tests
{
    public class ViewModelTests
    {
        /// <summary>
        /// A job director that runs nothing and keeps the jobs it is asked to preempt.
        /// </summary>
        private sealed class JobDirector : IJobDirector
        {
            /// <summary>
            /// Jobs in the order PreemptJob received them; the toolbar test reads them by index.
            /// </summary>
            public readonly List<IJob> Preempted = new List<IJob>();

            public JobState State => JobState.NotRunning;

            public event EventHandler StateChanged;
            public event EventHandler CurrentJobChanged;
            public event EventHandler QueuedJobsChanged;

            /// <summary>
            /// Queueing and preemption are always allowed, so the stub never blocks a command.
            /// </summary>
            public bool CanQueueJob(IJob job) => true;

            public bool CanPreemptJob() => true;

            public void PreemptJob(IJob job) => Preempted.Add(job);

            public T FindJob<T>(Func<T, bool> predicate) where T : class, IJob => null;

            public bool IsLayerInJob<T>(Guid layerGuid, bool pendingJobsFirst, bool onlyFirstPending, Func<T, bool> predicate) where T : class, IAcquisitionJob => false;

            public T GetJobFromLayer<T>(Guid layerGuid, bool pendingJobsFirst, bool onlyFirstPending) where T : class, IAcquisitionJob => null;
        }

        /// <summary>
        /// The start's host services, with the job director above.
        /// </summary>
        private sealed class Services : IServiceLocator
        {
            /// <summary>
            /// The host keeps its data in a fixed folder under the temp directory; Parse's second
            /// output is discarded.
            /// </summary>
            public readonly Host Host = new Host(HostOptions.Parse(new[] { "--data", Path.Combine(Path.GetTempPath(), "aldalix-vm-tests") }, out _));
            public readonly JobDirector JobDirector = new JobDirector();

            /// <summary>
            /// Any service type the stub implements resolves to it. Everything else, such as
            /// IApplicationService, comes from the host.
            /// </summary>
            public T GetService<T>() where T : class => JobDirector as T ?? Host.GetService<T>();

            public IEnumerable<T> GetServices<T>() where T : class => Host.GetServices<T>();
        }

        [Fact]
        public void The_toolbar_queues_a_snapshot_or_a_NavCam_import_while_the_microscope_is_under_the_beam()
        {
            var services = new Services();
            var manager = new AldalixMicroscopeManager(services, new TileLayerDataCache<AldalixAcquisitionParameters>(PluginGuidHolder.Guid, services));
            var toolbar = new ToolbarViewModel(manager, null, services);
            Assert.False(toolbar.SnapshotCommand.CanExecute(null));

            using (var aldalix = new SydaLia.Net.Aldalix("SIM1", "user", "password"))
            {
                // Setting the instrument and moving to SEM enables the snapshot command. Clearing
                // the instrument with SetAldalix(null) before the client is disposed disables the
                // NavCam import again.
                manager.SetAldalix(aldalix);
                manager.ActivateAndMoveToSem(CancellationToken.None);

                Assert.True(toolbar.SnapshotCommand.CanExecute(null));
                toolbar.SnapshotCommand.Execute(null);
                toolbar.ImportNavCamCommand.Execute(null);
                manager.SetAldalix(null);
            }

            // Both commands preempt rather than queue their jobs, so the stub holds the snapshot
            // job first and the NavCam job second.
            Assert.IsType<SnapshotJob>(services.JobDirector.Preempted[0]);
            Assert.IsType<NavCamJob>(services.JobDirector.Preempted[1]);
            Assert.False(toolbar.ImportNavCamCommand.CanExecute(null));

            // Opening another project asks the buttons again.
            int changes = 0;
            toolbar.SnapshotCommand.CanExecuteChanged += (sender, e) => changes++;
            IApplicationService application = services.GetService<IApplicationService>();
            // OpenProject is looked up by name on the service's runtime type and invoked by
            // reflection. Exactly one CanExecuteChanged is expected from it.
            application.GetType().GetMethod("OpenProject").Invoke(application, new object[] { Guid.NewGuid() });
            Assert.Equal(1, changes);
        }

        [Fact]
        public void An_auto_function_runs_on_a_new_custom_tile_list_or_on_the_first_tile()
        {
            var parameters = new AldalixAcquisitionParameters();
            var events = new EventAggregator();
            var published = new List<HandleTilesSelectionEvent>();
            var handler = new Handler(published);
            events.Subscribe(handler);
            AutoFunction autoFocus = new AutoFunctionsManager().AvailableAutoFunctions[0];
            var viewModel = new AutoFunctionViewModel(autoFocus, parameters, events);

            // Choosing the ellipsis item creates a custom tile list, links its Guid to the auto
            // function's settings, replaces the selection with the custom item, and publishes a
            // request to start tile selection.
            viewModel.SelectedModeItem = viewModel.AvailableModeItems.OfType<AfEllipsisModeSelectionItem>().Single();

            AutoFunctionSettings settings = parameters.AutoFunctionsSettings.Single();
            ISelectedTileList list = parameters.AutoFunctionSelectedTileLists.Single();
            Assert.Equal("Custom List 1", list.Name);
            Assert.Equal(AutoFunctionMode.SelectedTiles, settings.Mode);
            Assert.Equal(list.Guid, settings.SelectedTileListGuid);
            Assert.IsType<AfCustomModeSelectionItem>(viewModel.SelectedModeItem);
            Assert.True(viewModel.EditTilesVisible);
            Assert.Equal(TilesSelectionRequest.StartTilesSelection, published.Last().Request);

            // Switching to FirstTile unlinks the list and ends tile selection.
            viewModel.SelectedModeItem = viewModel.AvailableModeItems.First(item => item.Mode == AutoFunctionMode.FirstTile);

            Assert.Equal(AutoFunctionMode.FirstTile, settings.Mode);
            Assert.Null(settings.SelectedTileListGuid);
            Assert.Equal(TilesSelectionRequest.FinishTileSelection, published.Last().Request);
            // Keeps the handler reachable up to here, so it is alive for both events the
            // assertions read.
            GC.KeepAlive(handler);
        }

        private sealed class Handler : Maps.Plugins.ViewModels.Messaging.IHandle<HandleTilesSelectionEvent>
        {
            private readonly List<HandleTilesSelectionEvent> published;

            public Handler(List<HandleTilesSelectionEvent> published)
            {
                this.published = published;
            }

            public void Handle(HandleTilesSelectionEvent message) => published.Add(message);
        }

        [Fact]
        public void Presets_offer_the_microscope_resolutions_or_the_supported_ones_without_a_microscope()
        {
            var services = new Services();
            var manager = new AldalixMicroscopeManager(services, new TileLayerDataCache<AldalixAcquisitionParameters>(PluginGuidHolder.Guid, services));
            // The presets follow the manager's list: dropping its first entry leaves 7. Without a
            // manager they fall back to a supported list that starts with 960×600, and to detector
            // modes that start with All.
            manager.AvailableResolutions.RemoveAt(0);

            Assert.Equal(7, new ParameterPresets(manager).AvailableResolutions.Count);
            Assert.Equal(new ScanResolution(960, 600), new ParameterPresets(null).AvailableResolutions[0]);
            Assert.Equal(DetectorMode.All, new ParameterPresets(null).AvailableDetectorModes[0].Value);
        }
    }
}
