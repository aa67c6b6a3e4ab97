using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using System.Xml.Linq;
using ExternalControlLib;
using Maps.Analytics.Velox.External;
using Maps.Analytics.Velox.HistoryTracking;
using Maps.Analytics.Velox.Interface.AcquisitionReporter;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Interface.Dataset.Results;
using Maps.Analytics.Velox.Interface.Exceptions;
using Maps.Analytics.Velox.Interface.HealthCheck;
using Maps.Analytics.Velox.Model;
using Maps.Analytics.Velox.Model.DatasetModel;
using Maps.Analytics.Velox.Model.HealthCheckModel;
using Microsoft.Win32;
using Xunit;
using ExternalControl = Maps.Analytics.Velox.External.ExternalControl;

namespace Maps.Analytics.Velox.Tests
{
    /// <summary>
    /// The manager and the external control over the acquisition program's stand-in; each test starts the
    /// program with its own setup, and the shared external control and the history start afresh.
    /// </summary>
    public class VeloxManagerTests : IDisposable
    {
        private EdsProgram program;

        public VeloxManagerTests()
        {
            File.Delete(HistoryManager.HistoryDataFilePath);
            ExternalControlHolder.SetExternalControl(null);
        }

        public void Dispose()
        {
            program?.Exit();
            ExternalControlHolder.SetExternalControl(null);
            File.Delete(HistoryManager.HistoryDataFilePath);
        }

        /// <summary>The program running with the setup given, and a manager whose external control has connected to it,
        /// as the health check's first poll does.</summary>
        private VeloxManager Manager(int scanSize, double dwellTime, params string[] elements)
        {
            // Scan size and dwell time set how long an acquisition takes: the estimated time is
            // the scan size squared times the dwell time.
            program = EdsProgram.Start(scanSize, 10e-9, dwellTime, 1, elements);
            var manager = new VeloxManager();
            // Connects the control the holder hands out after the manager is created, so that
            // dataset calls find the program connected.
            ExternalControlHolder.Current.Connect();
            return manager;
        }

        [Fact]
        public void CreateSetupAndAcquire_GiveAChannelPerElementWithItsImage()
        {
            VeloxManager manager = Manager(16, 1e-5, "Fe", "Ni");
            IVeloxDataset dataset = manager.CreateDataset();
            Assert.Same(dataset, manager.GetDataset(dataset.Id));
            Assert.Null(manager.GetDataset(Guid.NewGuid()));

            manager.SetupDataset(dataset);
            Assert.Equal(VeloxSetupState.Finished, dataset.State);
            Assert.True(dataset.CanAcquire);
            // 16 × 16 pixels at 1e-5 s each gives 0.00256 s.
            Assert.Equal(TimeSpan.FromSeconds(16 * 16 * 1e-5), dataset.AcquisitionReporter.EstimatedTime);

            List<Guid> images = manager.AcquireDataset(dataset, new VeloxAcquisitionParameters { X = 100, Y = 200, Z = 3 });

            // One channel for each element, named with the element and "(Net)"; sorted by name
            // because the dictionary gives no order.
            Assert.Equal(new[] { "Fe (Net)", "Ni (Net)" }, dataset.Results.ChannelMetadataByChannelId.Values.Select(c => c.Name).OrderBy(n => n));
            Assert.Equal(2, images.Count);
            IImageResult fe = images.Select(dataset.Results.GetImageResult).Single(i => (string)i.Metadata["Element"] == "Fe");
            Assert.EndsWith(" Fe Net normalized.tif", fe.ImagePath);
            Assert.Equal(100, fe.AcquisitionParameters.X);
            Assert.Equal(VeloxAcquisitionState.Idle, dataset.AcquisitionReporter.AcquisitionState);
            Assert.Equal("Acquisition is finished", dataset.CanAcquireHint);
        }

        [Fact]
        public async Task Stop_AbortsTheRunningAcquisitionWhichFailsWithTheProgramsReason()
        {
            // 64 × 64 pixels at 1e-4 s take about 0.41 s, long enough to stop the acquisition
            // while it runs.
            VeloxManager manager = Manager(64, 1e-4, "Cu");
            IVeloxDataset dataset = manager.CreateDataset();
            // AcquireDataset blocks until the acquisition ends, so it runs on another thread while
            // this one waits, for at most 5 seconds, for the program to report Busy.
            Task<List<Guid>> acquiring = Task.Run(() => manager.AcquireDataset(dataset, new VeloxAcquisitionParameters()));
            Assert.True(SpinWait.SpinUntil(() => ExternalControlHolder.Current.GetAcquisitionState() == AcquisitionState.AcquisitionState_Busy, 5000));

            manager.StopDatasetAcquisition(dataset);

            ExternalException error = await Assert.ThrowsAsync<ExternalException>(() => acquiring);
            Assert.Equal("Acquisition aborted", error.Message);
            Assert.True(dataset.CanSetup);
            Assert.Empty(dataset.Results.ChannelList);
        }

        [Fact]
        public void Dispose_KeepsTheDatasetsInTheHistoryThatTheNextManagerLoads_AndResetClearsThem()
        {
            VeloxManager manager = Manager(8, 1e-5, "Si");
            IVeloxDataset dataset = manager.CreateDataset();
            Guid image = manager.AcquireDataset(dataset, new VeloxAcquisitionParameters { X = 5 }).Single();
            // Dispose writes the datasets to the history file, which the next manager reads when
            // it is created.
            manager.Dispose();

            var next = new VeloxManager();
            IVeloxDataset restored = next.GetDataset(dataset.Id);
            // The restored dataset keeps its channels and image results but not its setup state,
            // which is back to NotRun.
            Assert.Equal(VeloxSetupState.NotRun, restored.State);
            Assert.Equal(dataset.Results.ChannelMetadataByChannelId.Values.Single().Color, restored.Results.ChannelMetadataByChannelId.Values.Single().Color);
            Assert.Equal(dataset.Results.GetImageResult(image).ImagePath, restored.Results.GetImageResult(image).ImagePath);
            Assert.Equal(5, restored.Results.GetImageResult(image).AcquisitionParameters.X);

            next.Reset();
            Assert.Null(next.GetDataset(dataset.Id));
        }

        [Fact]
        public void Start_HandsTheProgramTheModesAndTheStagePosition_AndFinishedCarriesTheUserData()
        {
            program = EdsProgram.Start(8, 10e-9, 1e-5, 1, "Fe");
            var control = new ExternalControl();
            control.Connect();
            var finished = new ManualResetEventSlim();
            FinishedEventArgs args = null;
            // Finished may arrive after Start returns, so the handler saves its arguments and sets
            // a handle that the test waits on for up to 5 seconds.
            control.Finished += (s, e) =>
            {
                args = e;
                finished.Set();
            };
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            var userData = new UserData();

            // The two modes make the program write a TIFF and an XML for each mode and element,
            // named from the experiment name, the element and the mode (At, Int); 1, 2, 3 is the
            // stage position.
            Assert.True(control.Start(folder, "exp", QuantificationMode.Integrated | QuantificationMode.AtomicPercent, 1, 2, 3, userData));

            Assert.True(finished.Wait(5000));
            Assert.Same(userData, args.Userdata);
            Assert.Equal(new[] { "exp Fe At.tif", "exp Fe At.xml", "exp Fe Int.tif", "exp Fe Int.xml" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n));
            // The stage position given to Start comes back as the Stage.MapsX, MapsY and MapsZ
            // custom properties of the XML.
            Dictionary<string, string> fields = XElement.Load(Path.Combine(folder, "exp Fe Int.xml")).Descendants("CustomProperties")
                .ToDictionary(p => (string)p.Attribute("key"), p => (string)p.Attribute("value"));
            Assert.Equal(new[] { "1", "2", "3" }, new[] { fields["Stage.MapsX"], fields["Stage.MapsY"], fields["Stage.MapsZ"] });
            Directory.Delete(folder, true);
        }

        [Fact]
        public void Start_RefusedByTheProgram_RaisesTerminatedAndTellsTheDetectorIsNotSelected()
        {
            // Started without elements; the program then refuses Start, with the reason checked
            // below.
            program = EdsProgram.Start(8, 10e-9, 1e-5, 1);
            var control = new ExternalControl();
            // Before Connect, Start throws a plain Exception, and Assert.Throws demands that exact
            // type.
            Assert.Throws<Exception>(() => control.Start("x", "exp", QuantificationMode.Integrated, 0, 0, 0, null));
            control.Connect();
            TerminatedEventArgs terminated = null;
            control.Terminated += (s, e) => terminated = e;
            var userData = new UserData();

            // The refusal reaches the caller twice: Terminated is raised with the caller's user
            // data, and Start throws a VeloxException carrying the program's reason.
            VeloxException error = Assert.Throws<VeloxException>(() => control.Start("x", "exp", QuantificationMode.Integrated, 0, 0, 0, userData));

            Assert.Equal("Error while acquiring EDS data with Velox: Detector is not selected.", error.Message);
            Assert.Same(userData, terminated.Userdata);
            Assert.False(control.IsAcquiring());
        }

        [Fact]
        public void GetResolution_LooksTheProgramUpInTheRegistrysUninstallEntries()
        {
            const string entry = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\EdsAcquisitionProgramTest";
            program = EdsProgram.Start(8, 10e-9, 1e-5, 1, "Fe");
            var control = new ExternalControl();
            control.Connect();
            // With no uninstall entry to match, the lookup ends with null.
            Assert.Null(control.GetResolution());

            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(entry))
            {
                // With these two values the lookup finds the entry, as the changed outcome below
                // shows; the install location is the temporary folder.
                key.SetValue("DisplayName", "Brimerel Scientific Velox 3.0");
                key.SetValue("InstallLocation", Path.GetTempPath());
            }
            try
            {
                // Found: next comes the program's type library, read through Windows' oleaut32, which Mono on Linux lacks.
                Assert.Throws<DllNotFoundException>(() => control.GetResolution());
            }
            finally
            {
                // Removed even when the assertion fails, so no entry stays in the machine's
                // registry.
                Registry.LocalMachine.DeleteSubKeyTree(entry);
            }
        }

        [Fact]
        public void HealthCheck_FollowsTheProgram_NotRunning_Connected_ThenFailing()
        {
            var states = new List<HealthStatus>();
            // A thread of its own, so that its dispatcher runs this health check's timer only.
            var thread = new Thread(() =>
            {
                var health = new VeloxHealthCheck();
                DispatcherFrame frame = null;
                health.StatusChanged += (s, e) =>
                {
                    states.Add(health.Status);
                    // Ending the frame makes PushFrame return, so the thread's code moves on to
                    // its next step after each status.
                    frame.Continue = false;
                };
                // Ends a frame after 10 seconds without a change; nothing is recorded then, so a
                // missing status shortens the list and fails the final check.
                var timeout = new DispatcherTimer { Interval = TimeSpan.FromSeconds(10) };
                timeout.Tick += (s, e) => frame.Continue = false;
                timeout.Start();
                void NextChange()
                {
                    frame = new DispatcherFrame();
                    Dispatcher.PushFrame(frame);
                }

                // With no program running, the first status is ApplicationNotRunning; starting the
                // program then leads to Connected, and exiting it to Error.
                NextChange();
                program = EdsProgram.Start(8, 10e-9, 1e-5, 1, "Fe");
                NextChange();
                program.Exit();
                NextChange();
            });
            thread.Start();
            // Join waits for all three steps, and the list filled on that thread is read only
            // after it ends.
            thread.Join();

            Assert.Equal(new[] { HealthStatus.ApplicationNotRunning, HealthStatus.Connected, HealthStatus.Error }, states.ToArray());
        }
    }
}
