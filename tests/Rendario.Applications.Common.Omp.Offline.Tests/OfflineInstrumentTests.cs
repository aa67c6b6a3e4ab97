/*
 * Exercises the offline instrument built from the shipped OfflineOmp.config: column modes, high
 * tension, magnification and camera-length tables, aperture mechanisms, cameras and STEM
 * detectors, simulated acquisition, sample loading, buffer cycles and the optional settings form.
 * Each test gets a fresh instrument through the field initializer and releases it in Dispose, so
 * settings changed in one test do not carry over. Tests that need another configuration load the
 * shipped file, change one setting and save it to a temporary file. They then build a separate
 * instrument from that file and delete it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.SampleLoading;
using Rendario.Imaging;
using Rendario.SharedObjects;
using Xunit;

namespace Rendario.Applications.Common.Omp.Offline.Tests
{
    /// <summary>The offline instrument as the program creates it, from the shipped OfflineOmp.config.</summary>
    public class OfflineInstrumentTests : IDisposable
    {
        private readonly IInstrument _instrument = OfflineInstrumentFactory.CreateOfflineInstrument();

        /// <summary>
        /// Shorthand for the projection system, read anew on each use.
        /// </summary>
        private IProjection Projection => _instrument.Column.Optics.Projection;

        public void Dispose() => _instrument.Dispose();

        [Fact]
        public void State_comes_from_the_shipped_configuration()
        {
            Assert.True(_instrument.IsOffline);
            Assert.Equal("Fake_Talos", _instrument.Configuration.ProductName);
            Assert.Equal(new Version(7, 7), _instrument.Configuration.TemServerVersion);
            // High tension reads back in volts, 200 kV here.
            Assert.Equal(200000, _instrument.Column.Source.MeasureHighVoltage());
            Assert.Equal(InstrumentMode.TEM, _instrument.Mode);
            Assert.Equal(MagnificationSeries.SA, Projection.MagnificationSeries);
            Assert.Equal(36000, Projection.Magnification);
        }

        [Fact]
        public void Mode_applies_the_column_rules_and_raises_a_mode_change()
        {
            var changes = 0;
            // Counts mode-change events so that a repeated setting can be told apart from a real
            // change.
            _instrument.Column.ColumnModeChanged += (s, e) => changes++;

            // Switching to STEM also sets diffraction projection and micro probe, and raises
            // exactly one column mode change.
            _instrument.Mode = InstrumentMode.STEM;

            var mode = _instrument.Column.Mode;
            Assert.Equal(InstrumentMode.STEM, mode.InstrumentMode);
            Assert.Equal(ProjectionMode.DIFFRACTION, mode.ProjectionMode);
            Assert.Equal(ProbeMode.Micro, mode.ProbeMode);
            Assert.Equal(1, changes);
            // Setting the mode it already has raises no further change, and going back to TEM
            // restores imaging.
            _instrument.Mode = InstrumentMode.STEM;
            Assert.Equal(1, changes);
            _instrument.Mode = InstrumentMode.TEM;
            Assert.Equal(ProjectionMode.IMAGING, _instrument.Column.Mode.ProjectionMode);
        }

        [Fact]
        public void High_tension_is_set_read_back_and_only_a_real_change_is_reported()
        {
            var source = _instrument.Column.Source;
            var changes = 0;
            source.HighVoltageChanged += (s, e) => changes++;
            source.GetHighVoltageRange(out double min, out double max);

            source.HighVoltage = 120000;
            // A difference of 1e-5 V is not treated as a change, so only the first assignment
            // counts.
            source.HighVoltage = 120000.00001;

            Assert.Equal(120000, source.MeasureHighVoltage());
            Assert.Equal(1, changes);
            // The allowed range spans 60 kV to 300 kV.
            Assert.Equal(new[] { 60000.0, 300000.0 }, new[] { min, max });
        }

        [Fact]
        public void Field_emission_source_hands_out_its_field_emission_gun()
        {
            var folder = Path.GetDirectoryName(typeof(OfflineOmpConfiguration).Assembly.Location);
            var configuration = OfflineOmpConfiguration.Load(Path.Combine(folder, "OfflineOmp.config"));
            // Only the source type differs from the shipped configuration, and the temporary file
            // is deleted even when an assertion fails.
            configuration.SourceType = SourceType.FIELD_EMISSION;
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            configuration.Save(file);
            try
            {
                using (var instrument = OfflineInstrumentFactory.CreateOfflineInstrument(file))
                {
                    Assert.NotNull(instrument.Column.Source.FieldEmissionSource);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Magnification_index_selects_the_value_of_the_current_lens_mode_table()
        {
            Projection.MagnificationIndex = 22;
            Assert.Equal(630000, Projection.Magnification);

            // Setting a value snaps it to a table entry: 5000 becomes index 2 with 5500, and
            // 2000000 becomes 1050000.
            Projection.Magnification = 5000;
            Assert.Equal(2u, Projection.MagnificationIndex);
            Assert.Equal(5500, Projection.Magnification);
            Projection.Magnification = 2000000;
            Assert.Equal(1050000, Projection.Magnification);
        }

        [Fact]
        public void Magnification_tables_follow_lens_mode_series_and_STEM_imaging()
        {
            // In TEM the probe-dominated table has 16 entries and the full image-dominated one has
            // 25, with entry 23 in the MH sub-mode.
            Assert.Equal(16, Projection.GetTemMagnifications(ObjectiveLensMode.ProbeDominated).Count);
            var imageTable = Projection.GetTemMagnificationsFull(ObjectiveLensMode.ImageDominated);
            Assert.Equal(25, imageTable.Count);
            Assert.Equal(OpticalSubMode.MH, imageTable[23].OpticalSubMode);

            // Choosing the LM series switches the objective lens to probe-dominated, where the
            // magnification reads 380.
            Projection.MagnificationSeries = MagnificationSeries.LM;
            Assert.Equal(ObjectiveLensMode.ProbeDominated, _instrument.Column.Mode.ObjectiveLensMode);
            Assert.Equal(380, Projection.Magnification);

            Projection.MagnificationSeries = MagnificationSeries.SA;
            _instrument.Mode = InstrumentMode.STEM;
            Projection.Mode = ProjectionMode.IMAGING;
            // In STEM imaging the image-dominated table has 22 entries, so index 23 names no entry
            // and reading the magnification throws.
            Assert.Equal(22, Projection.GetTemMagnifications(ObjectiveLensMode.ImageDominated).Count);
            Projection.MagnificationIndex = 23;
            Assert.Throws<KeyNotFoundException>(() => Projection.Magnification);
        }

        [Fact]
        public void Camera_lengths_are_offered_in_diffraction_only()
        {
            // Imaging mode offers no camera lengths; in diffraction, index 25 is the last and
            // gives 5.674.
            Assert.Empty(Projection.CameraLengths);
            Projection.Mode = ProjectionMode.DIFFRACTION;
            Projection.CameraLengthIndex = 25;
            Assert.Equal(5.674, Projection.CameraLength);
            Assert.Equal(25u, Projection.CameraLengthsFull.Last().Index);
        }

        [Fact]
        public void Aperture_mechanism_is_enabled_inserted_selected_and_retracted()
        {
            var c2 = _instrument.Column.ApertureMechanisms.Single(m => m.Id == ApertureMechanismId.C2);
            var states = new List<ApertureMechanismState>();
            c2.ApertureMechanismStateChanged += (s, e) => states.Add(e.State);

            // The three calls record seven state changes in total, and end with the mechanism
            // retracted and no aperture selected.
            c2.Enable();
            c2.SelectAperture(c2.Apertures[2]);
            Assert.Equal(ApertureMechanismState.Inserted, c2.State);
            // Aperture 2 is 100 µm, compared to 12 decimal places because the value is in metres.
            Assert.Equal(100e-6, c2.SelectedAperture.Diameter, 12);
            c2.Retract();

            Assert.Equal(ApertureMechanismState.Retracted, c2.State);
            Assert.Null(c2.SelectedAperture);
            Assert.Equal(new[] { ApertureMechanismState.Enabling, ApertureMechanismState.Inserting, ApertureMechanismState.Retracted,
                ApertureMechanismState.Inserting, ApertureMechanismState.Inserted, ApertureMechanismState.Inserting, ApertureMechanismState.Retracted }, states.ToArray());
        }

        [Fact]
        public void Aperture_mechanisms_refuse_what_their_state_and_type_forbid()
        {
            var mechanisms = _instrument.Column.ApertureMechanisms;
            // Five mechanisms are configured, among them C1, C2 and the objective.
            Assert.Equal(5, mechanisms.Count);
            var c1 = mechanisms.Single(m => m.Id == ApertureMechanismId.C1);
            // C1 refuses Insert before Enable, and refuses Retract or a second Enable once
            // enabled; the objective refuses Insert even when enabled.
            Assert.Throws<InvalidOperationException>(() => c1.Insert());
            c1.Enable();
            Assert.Throws<InvalidOperationException>(() => c1.Retract());
            Assert.Throws<InvalidOperationException>(() => c1.Enable());
            var objective = mechanisms.Single(m => m.Id == ApertureMechanismId.Objective);
            objective.Enable();
            Assert.Throws<InvalidOperationException>(() => objective.Insert());
        }

        [Fact]
        public void Detectors_are_the_configured_cameras_and_STEM_detectors()
        {
            var detectors = _instrument.Detectors;
            Assert.Equal(new[] { "BM-Ceta", "Orius", "Flucam" }, detectors.Cameras.Select(c => c.Name));
            // BM-Ceta, first in the camera list, is the current camera, and Flucam, third, cannot
            // be inserted.
            Assert.Equal(new[] { "HAADF", "DF4", "BF" }, detectors.StemDetectors.Select(d => d.Name));
            Assert.Equal("BM-Ceta", _instrument.Acquisition.CurrentCamera.Name);
            Assert.Throws<NotSupportedException>(() => detectors.Cameras[2].Insert());
        }

        [Fact]
        public void Acquire_computes_the_image_from_readout_and_exposure()
        {
            var camera = _instrument.Detectors.Cameras.Single(c => c.Name == "BM-Ceta");
            var parameters = camera.GetDefaultAcqParams();
            // At binning 2 the image is 2048 pixels wide, and doubling the exposure from 0.5 s to
            // 1 s doubles the mean grey level, compared after rounding.
            parameters.Readout.Binning = new Resolution(2, 2);
            parameters.Exposure.ExposureTime = 0.5;
            var once = Mean(camera.AcquireImage(parameters).RawImage);
            parameters.Exposure.ExposureTime = 1.0;
            var image = camera.AcquireImage(parameters).RawImage;

            Assert.Equal(2048, image.Size.Width);
            Assert.Equal(2 * once, Mean(image), 0);
            // Binning 0 reads out as 1, in size and in grey levels.
            parameters.Readout.Binning = new Resolution(1, 1);
            var unbinned = Mean(camera.AcquireImage(parameters).RawImage);
            parameters.Readout.Binning = new Resolution(0, 0);
            Assert.Equal(unbinned, Mean(camera.AcquireImage(parameters).RawImage), 0);
            parameters.Exposure.ExposureTime = 0;
            // An exposure of 0 throws, even though binning 0 is accepted.
            Assert.Throws<ArgumentOutOfRangeException>(() => camera.AcquireImage(parameters));
        }

        [Fact]
        public void Frame_count_is_the_number_of_whole_0_04_s_frames_in_the_exposure()
        {
            var cetaF = new OfflineCetaFAcqParams(new OfflineCetaFCamera());
            var falcon = new OfflineFalconEcAcqParams(new OfflineFalconEcCamera());
            // 1.16 s divided into frames of 0.04 s gives 29 whole frames for both camera types.
            cetaF.Exposure.ExposureTime = falcon.Exposure.ExposureTime = 1.16;
            Assert.Equal(29, cetaF.NumberOfFrames);
            Assert.Equal(29, falcon.NumberOfFrames);
        }

        [Fact]
        public void Orius_image_is_inverted_and_reduced()
        {
            var orius = _instrument.Detectors.Cameras.Single(c => c.Name == "Orius");
            var image = orius.AcquireImage(orius.GetDefaultAcqParams()).RawImage;
            Assert.Equal(256, image.Size.Width);
            Assert.True(Mean(image) < 2000);
        }

        [Fact]
        public void Continuous_acquisition_updates_the_live_image_until_stopped()
        {
            var ceta = (ICetaCameraDetector)_instrument.Detectors.Cameras.Single(c => c.Name == "BM-Ceta");
            var parameters = ceta.GetDefaultAcqParams();
            parameters.Exposure.ExposureTime = 0.05;
            parameters.Readout.Binning = new Resolution(2048, 2048);
            RawImage live;
            using (var updated = new ManualResetEventSlim())
            {
                // StartContinuousAcquisition returns the live RawImage that the running
                // acquisition keeps updating.
                live = ceta.StartContinuousAcquisition(parameters, 1);
                live.Changed += (s, e) => updated.Set();
                // A second start while one runs throws; the test then waits up to 10 s for a
                // Changed event before stopping.
                Assert.Throws<InvalidOperationException>(() => ceta.StartContinuousAcquisition(parameters, 1));
                Assert.True(updated.Wait(TimeSpan.FromSeconds(10)));
                ceta.StopContinuousAcquisition();
            }
            // The state is polled for up to 10 s until the camera reports Idle, before the pixels
            // are read.
            Assert.True(SpinWait.SpinUntil(() => ceta.AcquisitionState == CameraAcquisitionState.Idle, TimeSpan.FromSeconds(10)));
            // Each frame sets random pixels of the 2 x 2 live image to 0 or 65535; the last one is among them.
            using (var pixels = live.GetReadAccess<ushort>())
            {
                Assert.Contains(pixels[1, 1], new ushort[] { 0, ushort.MaxValue });
            }
        }

        [Fact]
        public void Autoloader_loads_and_unloads_a_cartridge()
        {
            var autoloader = _instrument.Autoloader;
            // Loading marks slot 3 Loaded; unloading clears LoadedSlot and leaves the slot
            // Occupied.
            autoloader.LoadCartridge(3);
            Assert.Equal(CassetteSlotStatus.Loaded, autoloader.GetSlotStatus(3));
            autoloader.UnloadCartridge();
            Assert.Null(autoloader.LoadedSlot);
            Assert.Equal(CassetteSlotStatus.Occupied, autoloader.GetSlotStatus(3));
        }

        [Fact]
        public void Loader_slots_refuse_impossible_transfers()
        {
            // A simulated autoloader with slots 1 and 2 throws when unloading with nothing loaded,
            // when loading slot 5, which it lacks, and when loading while a slot is loaded; slot
            // 13 is out of range.
            var autoloader = new Interface.Simulation.SimulatedAutoloader(new[] { 1, 2 });
            Assert.Throws<OmpException>(() => autoloader.UnloadCartridge());
            Assert.Throws<OmpException>(() => autoloader.LoadCartridge(5));
            autoloader.LoadCartridge(1);
            Assert.Throws<OmpException>(() => autoloader.LoadCartridge(2));
            Assert.Throws<ArgumentOutOfRangeException>(() => autoloader.GetSlotStatus(13));

            var loader = _instrument.SampleLoader;
            // The shipped sample loader has one cassette of three slots, an empty slot explains
            // why it cannot transfer, and the stage slot does not support transfers.
            var slots = loader.Cassettes.Single().Slots;
            Assert.Equal(new[] { "Slot1", "Slot2", "Slot3" }, slots.Select(s => s.Id));
            Assert.Equal("No sample", slots[0].CanTransfer.Message);
            Assert.Throws<NotSupportedException>(() => loader.StageSlot.StartTransfer());
        }

        [Fact]
        public void Buffer_cycle_runs_until_cancelled()
        {
            var cycle = _instrument.Vacuum.ColumnBufferCycle;
            // A one-shot timer cancels the wait after 300 ms, so Run returns; the worker thread is
            // then awaited for up to 5 s.
            using (new System.Threading.Timer(_ => cycle.CancelWait(), null, 300, Timeout.Infinite))
            {
                cycle.Run();
            }
            Assert.True(SpinWait.SpinUntil(() => !cycle.ThreadIsRunning, TimeSpan.FromSeconds(5)));
            Assert.Equal(BufferCycleState.VacuumSystemReady, cycle.BufferCycleState);
            Assert.Throws<OmpException>(() => _instrument.Vacuum.AutoLoaderBufferCycle.TurboPumpRollOutDelay = 0);
        }

        [Fact]
        public void Settings_form_opens_with_the_instrument_and_closes_with_it()
        {
            var folder = Path.GetDirectoryName(typeof(OfflineOmpConfiguration).Assembly.Location);
            var configuration = OfflineOmpConfiguration.Load(Path.Combine(folder, "OfflineOmp.config"));
            configuration.ShowInstrumentSettingsForm = true;
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            configuration.Save(file);
            try
            {
                using (var instrument = OfflineInstrumentFactory.CreateOfflineInstrument(file))
                {
                    // The form is looked up by name among the application's open forms, and it
                    // must be gone once the instrument is disposed.
                    var form = Application.OpenForms.Cast<Form>().Single(f => f.Name == nameof(InstrumentSettingsForm));
                    Assert.StartsWith("Offline instrument settings", form.Text);
                }
                Assert.Empty(Application.OpenForms.Cast<Form>());
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Averages all 16-bit pixels, read row by row through [y, x] and summed as a double; a 2 x
        /// 2 image of 0, 0, 0 and 65535 gives 16383.75.
        /// </summary>
        private static double Mean(RawImage image)
        {
            double sum = 0;
            using (var pixels = image.GetReadAccess<ushort>())
            {
                for (int y = 0; y < image.Size.Height; y++)
                {
                    for (int x = 0; x < image.Size.Width; x++)
                    {
                        sum += pixels[y, x];
                    }
                }
            }
            return sum / (image.Size.Width * image.Size.Height);
        }
    }
}
