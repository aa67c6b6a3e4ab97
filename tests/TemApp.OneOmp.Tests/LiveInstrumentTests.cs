/*
 * Builds the live instrument through OneOmpFactory over the simulated IOM4 Microscope. The tests
 * cover connection, column mode, illumination, alignments, detectors, the screen, vibration
 * handling, server-version checks and error-message handling. Each test restarts the simulator in
 * the constructor, and Dispose clears the current instrument and destroys OneOMP. Because xUnit
 * builds a new class instance per test, every Create starts from a fresh server and factory. The
 * screen polling test swaps in SinglePoll, so the error paths are reached without waiting.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Rendario.Applications.Common.Omp.Base;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.VibrationManagement;
using Rendario.SharedObjects;
using Rendario.Types;
using Sky;
using TemApp.OneOmp.HelperClasses;
using TemApp.OneOmp.IOM4;
using TemMicroscope;
using Xunit;

namespace TemApp.OneOmp.Tests
{
    /// <summary>The live instrument as the program creates it, through OneOmpFactory, over the simulated IOM4 server.</summary>
    public class LiveInstrumentTests : IDisposable
    {
        public LiveInstrumentTests()
        {
            // Each test starts on the default server version, and the version tests restart with
            // their own.
            Microscope.Restart(Microscope.DefaultServerVersion);
        }

        public void Dispose()
        {
            // The current instrument is cleared before OneOMP is destroyed, so no test inherits
            // another test's instrument.
            OmpFactory.SetInstrument(null);
            OneOmpFactory.DestroyOneOMP();
        }

        /// <summary>
        /// Uses a default configuration, so every test connects the same way.
        /// </summary>
        private static IInstrument Create() => OneOmpFactory.CreateOneOMP(new OmpConfigurationBase());

        [Fact]
        public void Connect_checks_the_server_and_makes_the_instrument_current()
        {
            var instrument = Create();

            Assert.Same(instrument, OmpFactory.Instrument);
            Assert.False(instrument.IsOffline);
            // The default simulator version is 7.15.0.50000, above the 7.10 minimum checked
            // further down.
            Assert.Equal(new Version(7, 15, 0, 50000), instrument.Configuration.TemServerVersion);
            Assert.Equal(CondenserLensSystem.Manual, instrument.Configuration.CondenserLensSystem);
            Assert.Equal(200e3, instrument.Column.Source.MeasureHighVoltage());
            Assert.Equal(2e-5, instrument.Column.Stage.SpecimenHolderLoading.SpecimenHolderSafety.KeepAwayDistance);
        }

        [Fact]
        public void Mode_writes_the_whole_column_mode_and_the_column_tells_of_it()
        {
            var instrument = Create();
            var changes = 0;
            instrument.Column.ColumnModeChanged += (s, e) => changes++;

            // Setting only the instrument mode also sets the projection, probe and illumination
            // modes checked below.
            instrument.Mode = InstrumentMode.STEM;

            var mode = instrument.Column.Mode;
            Assert.Equal(InstrumentMode.STEM, instrument.Mode);
            Assert.Equal(ProjectionMode.DIFFRACTION, mode.ProjectionMode);
            Assert.Equal(ProbeMode.Micro, mode.ProbeMode);
            Assert.Equal(IlluminationMode.Scan, mode.IlluminationMode);
            // The change event may arrive after the setter returns, so the test waits up to 2
            // seconds for exactly one event.
            Assert.True(SpinWait(() => changes == 1));
        }

        [Fact]
        public void Illumination_settings_reach_the_server_within_its_ranges()
        {
            var illumination = Create().Column.Optics.Illumination;

            illumination.SpotSizeIndex = 3;
            illumination.BeamAlignmentTilt = new System.Drawing.SizeF(0.01f, -0.02f);
            illumination.CondenserStigmator = new PointD(0.1, 0.2);

            Assert.Equal(3u, illumination.SpotSizeIndex);
            Assert.Equal(-0.02f, illumination.BeamAlignmentTilt.Height);
            Assert.Equal(0.2, illumination.CondenserStigmator.Y);
            Assert.False(illumination.HasGunStigmator);
            // The out-of-range spot size is refused. The message is the property name plus the
            // server text that ErrorCodes gives for E_OUT_OF_RANGE.
            var refused = Assert.Throws<IlluminationException>(() => illumination.SpotSizeIndex = 12);
            Assert.Equal("SpotSizeIndex failed: (Passed) value is out of range", refused.Message);
        }

        [Fact]
        public void Optics_save_and_load_alignments_and_detect_the_energy_filter()
        {
            var instrument = Create();
            var optics = instrument.Column.Optics;
            var name = "test-" + Guid.NewGuid().ToString("N");
            instrument.Column.Optics.Illumination.BeamAlignmentTilt = new System.Drawing.SizeF(0.03f, 0);

            try
            {
                var file = optics.SaveAlignmentsToFile(name);
                // The tilt is cleared between save and load, so the 0.03 read back can only come
                // from the file.
                instrument.Column.Optics.Illumination.BeamAlignmentTilt = System.Drawing.SizeF.Empty;
                optics.LoadAlignmentsFromFile(name);

                Assert.EndsWith(name + ".alg", file.LocalPath);
                Assert.Equal(0.03f, instrument.Column.Optics.Illumination.BeamAlignmentTilt.Width);
                // An unknown alignment name raises FileNotFoundException rather than loading
                // nothing.
                Assert.Throws<FileNotFoundException>(() => optics.LoadAlignmentsFromFile("missing-" + name));
            }
            finally
            {
                // The server's folder c:\<family>\alg\ is relative to the working folder on this machine.
                Directory.Delete("c:", true);
            }
            // Checked after the cleanup, so it still runs once the alignment folder is gone.
            Assert.IsType<TemApp.OneOmp.IOM4.Pillar.EnergyFilter>(optics.EnergyFilter);
        }

        [Fact]
        public void Detectors_wrap_the_available_cameras_and_stem_detectors()
        {
            var detectors = Create().Detectors;

            Assert.Equal(new[] { "BM-Ceta", "BM-Orius", "Flucam" }, detectors.Cameras.Select(c => c.Name).ToArray());
            Assert.Equal(new[] { Detector.HAADF, Detector.DF2, Detector.BF }, detectors.StemDetectors.Select(d => d.Id).ToArray());
            // Item returns the same wrapper type as the StemDetectors list.
            Assert.Same(detectors.StemDetectors.First().GetType(), detectors.Item(Detector.HAADF).GetType());
            // DF4 is not among the available detectors, so Item throws.
            Assert.Throws<ScanningDetectorException>(() => detectors.Item(Detector.DF4));
        }

        [Fact]
        public void Screen_inserts_and_measures_the_current_once_in()
        {
            var screen = Create().Screen;

            screen.SetScreenPosition(ScreenPosition.Inserted);

            Assert.Equal(ScreenPosition.Inserted, screen.ScreenPosition);
            // Compared to 15 decimal places, because the value is a very small current.
            Assert.Equal(5e-9 / 16 * 0.92, screen.MeasureScreenCurrent(), 15);
            screen.SetScreenPosition(ScreenPosition.Retracted);
            Assert.Equal(ScreenPosition.Retracted, screen.ScreenPosition);
            // Once the screen is retracted, no current can be measured.
            Assert.Throws<ScreenException>(() => screen.MeasureScreenCurrent());
        }

        [Fact]
        public void Vibration_is_prepared_avoided_and_allowed_through_the_service()
        {
            var path = "/tmp/TemApp.OneOmp.Tests/RootServiceDiscovery.txt";
            // SkyHost provides the service discovery at this path, and disposing it ends the
            // service after the test.
            using (var host = new SkyHost(path))
            {
                host.Start();
                var manager = Create().VibrationManager;

                // The steps run in order: prepare, wait up to 5 seconds, avoid, wait again, then
                // allow.
                manager.StartPrepareToAvoidVibration();
                manager.WaitForPrepareToAvoidVibration(TimeSpan.FromSeconds(5));
                Assert.Equal(VibrationState.PreparedToAvoidVibration, manager.State);
                manager.StartAvoidVibration();
                manager.WaitForAvoidVibration(TimeSpan.FromSeconds(5));
                Assert.True(manager.IsVibrationAvoided);
                manager.AllowVibration();
                Assert.Equal(VibrationState.VibrationAllowed, manager.State);
            }
        }

        [Fact]
        public void Without_the_service_the_vibration_manager_refuses_with_the_reason()
        {
            var manager = Create().VibrationManager;

            // No SkyHost is started here, so starting avoidance fails and the message gives the
            // reason.
            var refused = Assert.Throws<OmpException>(() => manager.StartAvoidVibration());
            Assert.Contains("No Sky service discovery runs on this machine", refused.Message);
        }

        [Theory]
        [InlineData("7.9.0.40000")]
        [InlineData("7.1")]
        public void A_server_older_than_7_10_is_refused(string serverVersion)
        {
            // "7.1" has no build part, and the expected message prints the version exactly as
            // Version.Parse formats it.
            Microscope.Restart(serverVersion);

            var refused = Assert.Throws<NotSupportedException>(() => Create());

            Assert.Equal($"Current TEM server version ({Version.Parse(serverVersion)}) is not supported by OneOMP (>= 7.10).", refused.Message);
            // A refused connection leaves the factory with no instrument.
            Assert.Null(OneOmpFactory.Instrument);
        }

        [Theory]
        [InlineData("7.12.0.1", typeof(TemApp.OneOmp.IOM4.Pillar.Illumination))]
        [InlineData("7.13", typeof(TemApp.OneOmp.IOM4.Pillar.Illumination4))]
        public void Illumination4_is_used_from_TEM_7_13(string serverVersion, Type illumination)
        {
            Microscope.Restart(serverVersion);

            Assert.IsType(illumination, Create().Column.Optics.Illumination);
        }

        [Fact]
        public void Error_codes_give_the_server_texts_and_replace_only_default_messages()
        {
            Assert.Equal("(Passed) value is out of range", ErrorCodes.GetDescription(ErrorCodes.E_OUT_OF_RANGE));
            // This code is not given a text of its own and falls back to "Unspecified failure".
            Assert.Equal("Unspecified failure", ErrorCodes.GetDescription(unchecked((int)0x8004FFFD)));
            // A null message leaves the COM default in place, so it is replaced with the operation
            // name and the server text.
            Assert.Equal("Insert failed: Server is busy", new COMException(null, ErrorCodes.E_BUSY).OverrideCOMMessage("Insert"));
            // A message of its own is kept as it is, so only default messages are overridden.
            Assert.Equal("Hatch open", new COMException("Hatch open", ErrorCodes.E_BUSY).OverrideCOMMessage("Insert"));
            var cause = new COMException(null, ErrorCodes.E_NOT_PRESENT);
            // The COM exception becomes the inner exception of the new OmpException, which carries
            // the given message.
            var wrapped = cause.OverrideCOMException<OmpException>("Stage lost");
            Assert.IsType<OmpException>(wrapped);
            Assert.Equal("Stage lost", wrapped.Message);
            Assert.Same(cause, wrapped.InnerException);
            var other = new InvalidOperationException();
            // An exception that is not a COM exception is returned unchanged.
            Assert.Same(other, other.OverrideCOMException<OmpException>());
        }

        [Theory]
        [InlineData(true, "Screen insertion cannot be null.")]
        [InlineData(false, "Screen insertion state remains enFluScreenInsertionState_Moving after waiting for 10 seconds.")]
        public void Screen_polling_ends_in_an_error_when_no_position_is_reached(bool waitReportsSuccess, string message)
        {
            // The concrete Screen is needed to set ConditionalWait, while the calls themselves go
            // through IScreen.
            var screen = (Screen)Create().Screen;
            ((IScreen)screen).SetScreenPosition(ScreenPosition.Inserted);
            screen.ConditionalWait = new SinglePoll(waitReportsSuccess);

            // Reading the position polls through SinglePoll. A reported success gives the
            // null-insertion error, and a reported timeout gives the still-moving error.
            var refused = Assert.Throws<ScreenException>(() => ((IScreen)screen).ScreenPosition);

            Assert.Equal(message, refused.Message);
        }

        /// <summary>A wait that checks the condition once and then reports as told.</summary>
        private sealed class SinglePoll : IConditionalWait
        {
            private readonly bool _result;

            public SinglePoll(bool result)
            {
                _result = result;
            }

            /// <summary>
            /// Calls the condition once, so the code under test sees one poll, and then ignores
            /// both time spans and returns the fixed result.
            /// </summary>
            public bool WaitIf(Func<bool> condition, TimeSpan maximumWaitTime, TimeSpan interval)
            {
                condition();
                return _result;
            }
        }

        private static bool SpinWait(Func<bool> condition)
        {
            // Returns false if the condition is still false after 2 seconds.
            return System.Threading.SpinWait.SpinUntil(condition, TimeSpan.FromSeconds(2));
        }
    }
}
