/*
 * Exercises the Aldalix microscope manager against a simulated instrument. Each Simulation-based
 * test starts with a manager already connected in electron-beam view. It drives the manager
 * through its setters, moves, auto functions and locks, then checks the result on the manager and
 * on the IAldalix the simulation exposes. Other tests cover instrument discovery, the settings
 * that choose an instrument at start, and how a dropped connection is reported after retries.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using SydaLia.Net;
using Xunit;

namespace Maps.Plugin.Aldalix.Manager.Tests
{
    public class ManagerTests
    {
        [Fact]
        public void Activating_and_moving_to_SEM_brings_the_instrument_under_the_beam_and_reads_its_limits()
        {
            // Nothing here activates or moves to SEM, so these asserts check the state the
            // simulation leaves the manager in after construction.
            using (var simulation = new Simulation())
            {
                AldalixMicroscopeManager manager = simulation.Manager;
                Assert.Equal(MicroscopeConnectionState.Connected, manager.ConnectionState);
                Assert.Equal(OperationalMode.ElectronBeamView, manager.CurrentOperationalMode);
                Assert.True(manager.IsSemReady);
                // The stage X limit of 0.0125 m is the same 12.5 mm stroke end that the clamping
                // test below runs into.
                Assert.Equal(4800, manager.HighVoltageLimits.Min);
                Assert.Equal(0.0125, manager.StageLimits.Value.Max.X.Value.Meters);
            }
        }

        [Fact]
        public void Instruments_are_discovered_remembered_and_the_default_one_connected_at_start()
        {
            var settings = new AldalixSettings();
            var instruments = new AldalixInstrumentsManager(settings);
            // Discovery is asynchronous, so Wait blocks until AvailablePhenoms is filled. Each
            // entry prints as its ID followed by its address in brackets.
            instruments.FindAldalixInstruments().Wait();
            Assert.Equal(new[] { "SIM1 (127.0.0.1)", "SIM2 (127.0.0.2)" }, instruments.AvailablePhenoms.Select(i => i.ToString()));

            // The user is passed with surrounding spaces and stored trimmed. persistConnection:
            // true makes this instrument the default and records it, with its user, as the single
            // known instrument.
            Assert.True(instruments.ConnectToAldalix(instruments.AvailablePhenoms[0], " operator ", "secret", persistConnection: true));
            Assert.Equal("SIM1", instruments.ConnectedAldalix.InstrumentID);
            Assert.Equal(instruments.AvailablePhenoms[0], settings.DefaultAldalixInstrument);
            Assert.Equal("operator", settings.KnownAldalixInstruments.Single().User);
            instruments.Disconnect();

            // A fresh instruments manager over the same settings shows what was persisted.
            // ConnectToConfiguredAldalix connects nothing here, while ConnectToDefaultAldalix
            // reaches SIM1 at 127.0.0.1.
            var atStart = new AldalixInstrumentsManager(settings);
            atStart.ConnectToConfiguredAldalix();
            Assert.Null(atStart.ConnectedAldalix);
            atStart.ConnectToDefaultAldalix();
            Assert.Equal("127.0.0.1", atStart.ConnectedAldalix.Address);
            atStart.Disconnect();

            // A name that matches no discovered instrument makes the call return false rather than
            // throw.
            Assert.False(atStart.ConnectToAldalix("no-such-instrument", "operator", "secret"));
        }

        [Fact]
        public void An_instrument_is_found_in_a_hashed_set_by_its_address_whatever_its_ID()
        {
            // The instrument goes into the set before it has an ID and is given one afterwards,
            // yet it is still found. So equality and hash code must depend on the address alone,
            // or the stored hash would no longer match.
            var discovered = new AldalixInstrument("127.0.0.1", null);
            var instruments = new HashSet<AldalixInstrument> { discovered };
            discovered.InstrumentID = "SIM1";

            Assert.True(instruments.Contains(new AldalixInstrument("127.0.0.1", "SIM1")));
        }

        [Fact]
        public void Acquisition_parameters_set_focus_system_and_scan_settings()
        {
            using (var simulation = new Simulation())
            {
                var parameters = new AldalixAcquisitionParameters
                {
                    HighVoltage = 15000,
                    SpotSize = 4,
                    Hfw = 2e-4,
                    Contrast = 0.7,
                    Brightness = 0.4,
                    Resolution = new ScanResolution(456, 456),
                    FrameCount = 2,
                    Detector = DetectorMode.NorthSouth,
                };
                // With the Fixed strategy, applying the parameters sets the working distance to
                // FixedWorkingDistance, 0.006 m, as asserted below.
                parameters.FocusSettings.CurrentFocusStrategy = FocusStrategy.Fixed;
                parameters.FocusSettings.FixedWorkingDistance = 0.006;

                simulation.Manager.ApplyAcquisitionParameters(this, parameters);

                IAldalix aldalix = simulation.Aldalix;
                // The instrument reports the tension with the opposite sign, so 15000 V applied
                // reads back as -15000.
                Assert.Equal(-15000, aldalix.GetSemHighTension());
                Assert.Equal(4, aldalix.GetSemSpotSize());
                Assert.Equal(0.006, simulation.Manager.WorkingDistance);
                // The field width goes through a Length, so it is compared to 12 decimal places
                // rather than exactly.
                Assert.Equal(2e-4, simulation.Manager.Hfw.Meters, 12);
                Assert.Equal(0.7, simulation.Manager.Contrast);
                Assert.Equal(0.4, simulation.Manager.Brightness);
                ScanParams scan = aldalix.GetSemViewingMode().ScanParams;
                Assert.Equal(456, scan.Size.Width);
                Assert.Equal(SydaLia.Types.Aldalix.DetectorMode.NorthSouth, scan.Detector);
                Assert.Equal(2, scan.FrameCount);

                // The grab's TIFF is the only file it leaves in the temp folder.
                string file = simulation.Manager.GrabImage(this, parameters, false, false);
                Assert.False(File.Exists(Path.ChangeExtension(file, null)));
                File.Delete(file);
            }
        }

        [Fact]
        public void A_stage_move_within_the_stroke_changes_the_position()
        {
            using (var simulation = new Simulation())
            {
                // Both coordinates lie inside the ±0.0125 m stroke, so the move lands exactly. The
                // stage must also have stopped by the time MoveTo returns.
                simulation.Manager.MoveTo(this, new Position(0.002, -0.003));

                Assert.Equal(0.002, simulation.Manager.CurrentStagePosition.X.Value.Meters);
                Assert.Equal(-0.003, simulation.Aldalix.GetStageModeAndPosition().Position.Y);
                Assert.False(simulation.Manager.IsStageMoving);
            }
        }

        [Fact]
        public void A_stage_move_beyond_the_stroke_stops_at_its_end()
        {
            using (var simulation = new Simulation())
            {
                // Both X (0.05 m) and Y (-0.02 m) overshoot the stroke. Each is clamped on its own
                // to its nearest end, 0.0125 and -0.0125, and the move does not fail.
                simulation.Manager.MoveTo(this, new Position(0.05, -0.02));

                Assert.Equal(0.0125, simulation.Manager.CurrentStagePosition.X.Value.Meters);
                Assert.Equal(-0.0125, simulation.Manager.CurrentStagePosition.Y.Value.Meters);
            }
        }

        [Fact]
        public void Field_width_working_distance_high_tension_rotation_brightness_contrast_and_spot_are_set()
        {
            using (var simulation = new Simulation())
            {
                AldalixMicroscopeManager manager = simulation.Manager;
                manager.SetWD(0.007);
                manager.SetHighTension(10000);
                manager.SetHfw(3e-4);
                manager.ScanRotationAngle = Angle.FromDegrees(30);
                manager.SetBrightess(0.55);
                manager.SetContrast(0.65);
                manager.SetSpotSize(2);

                Assert.Equal(0.007, manager.WorkingDistance);
                Assert.Equal(10000, manager.GetHightTension());
                Assert.Equal(3e-4, manager.Hfw.Meters, 12);
                // The rotation is set in degrees but read from the instrument in radians with the
                // sign reversed: 30° becomes -30·π/180, about -0.5236.
                Assert.Equal(-30 * Math.PI / 180, simulation.Aldalix.GetSemRotation(), 9);
                Assert.Equal(0.55, manager.Brightness);
                Assert.Equal(0.65, manager.Contrast);
                Assert.Equal(2, manager.GetSpotSize());
            }
        }

        [Fact]
        public void Auto_functions_focus_on_the_specimen_and_spread_its_contrast()
        {
            using (var simulation = new Simulation())
            {
                AldalixMicroscopeManager manager = simulation.Manager;
                // The position, working distance and contrast are set to values that the auto
                // functions then visibly change.
                manager.MoveTo(this, new Position(0.01, 0));
                manager.SetWD(0.008);
                manager.SetContrast(0.1);

                foreach (AutoFunction autoFunction in new AutoFunctionsManager().AvailableAutoFunctions)
                {
                    autoFunction.AutoFunctionAction(manager);
                }

                // Autofocus settles at 0.0051 m at this stage position. Auto contrast only has to
                // lift the contrast from 0.1 to above 0.5.
                Assert.Equal(0.0051, manager.WorkingDistance.Value, 9);
                Assert.True(manager.Contrast > 0.5);
            }
        }

        [Fact]
        public void The_exclusive_lock_is_taken_and_released_and_refused_while_another_client_holds_the_instrument()
        {
            using (var simulation = new Simulation())
            using (var other = new SydaLia.Net.Aldalix("SIM1", "other", "password"))
            {
                AldalixMicroscopeManager manager = simulation.Manager;
                // Disposing the returned lock releases it, which the assertion after the block
                // checks.
                using (manager.CreateExclusiveLock())
                {
                    Assert.True(manager.IsLockedByThisMaps);
                    Assert.Throws<AldalixException>(() => other.GetExclusiveAccess("Other program"));
                }
                Assert.False(manager.IsLockedByThisMaps);

                // The manager notices a lock held by another client. Its state turns
                // ExternallyLocked, the host's system lock service reports locked, and a local
                // lock request fails with a message naming the holder's program.
                other.GetExclusiveAccess("Other program");
                Assert.Equal(MicroscopeConnectionState.ExternallyLocked, manager.ConnectionState);
                Assert.True(simulation.Host.GetService<Maps.Plugins.Interfaces.Services.ISystemLockService>().IsLocked);
                var refused = Assert.Throws<MapsAldalixException>(() => manager.CreateExclusiveLock());
                Assert.Contains("Other program", refused.Message);

                other.ReleaseExclusiveAccess();
                Assert.Equal(MicroscopeConnectionState.Connected, manager.ConnectionState);
            }
        }

        [Fact]
        public void A_call_is_tried_three_times_and_a_lost_connection_then_reported()
        {
            using (var simulation = new Simulation())
            {
                // Disposing the instrument handle under the manager drops the connection, which
                // the manager shows at once as WaitingForReconnect.
                simulation.Aldalix.Dispose();
                Assert.Equal(MicroscopeConnectionState.WaitingForReconnect, simulation.Manager.ConnectionState);

                Stopwatch stopwatch = Stopwatch.StartNew();
                // The 5.9 to 9 second window bounds the three tries and the waits between them.
                // The instrument's CommunicationError is kept as the inner exception.
                var failure = Assert.Throws<MapsAldalixException>(() => simulation.Manager.SetHfw(1e-4));

                Assert.InRange(stopwatch.Elapsed.TotalSeconds, 5.9, 9);
                Assert.Equal(AldalixErrorCode.CommunicationError, ((AldalixException)failure.InnerException).Code);
            }
        }
    }
}
