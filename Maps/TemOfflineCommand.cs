/*
 * Drives an offline TEM instrument from the command line: it runs a chain of verbs that read or
 * change the instrument and prints the results to the console. Run splits the arguments on 'then'
 * into steps and checks each verb's argument count against ArgumentCounts before any instrument
 * exists. It then creates one instrument, registers it with OmpFactory as the current one, and
 * passes each step to RunVerb, which parses the arguments and calls one helper per verb. All steps
 * share that instrument in order, so a mode or magnification change made by one step is what later
 * steps see. The 'settings' verb takes its own path, building an instrument from a temporary
 * configuration so that the settings form opens and can be listed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BitMiracle.LibTiff.Classic;
using Rendario.Applications.Common.CalibrationsAccess;
using Rendario.Applications.Common.CalibrationsAccess.Offline;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.SampleLoading;
using Rendario.Applications.Common.Omp.Offline;
using Rendario.Imaging;

namespace Maps
{
    /// <summary>
    /// <c>Maps tem-offline &lt;verb&gt; [args] [then &lt;verb&gt; [args]]…</c>: creates the offline TEM
    /// instrument (as the host does: through the offline factory, made the current instrument) and
    /// runs the verbs on it in turn. A request the instrument refuses prints "refused: …" and ends
    /// the command with 1.
    /// </summary>
    internal static class TemOfflineCommand
    {
        /// <summary>
        /// Usage text for the verbs. It names the same verbs RunVerb handles, plus 'settings',
        /// which Run handles on its own. Optional arguments are shown in brackets.
        /// </summary>
        internal const string Verbs = "state | mode <TEM|STEM> | ht <kV> | magnification <index> | apertures | aperture <mechanism> <insert|retract|select N> | detectors | acquire <camera> <exposure s> <out.tif> [binning] | continuous <camera> <frames> [exposure s] | loader | load <slot> | unload | buffer-cycle <autoloader|column> [seconds] | calibrations <camera> | settings [seconds]";

        /// <summary>
        /// Every number is parsed and printed in this culture, so a decimal point is always '.',
        /// whatever the machine's locale.
        /// </summary>
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        /// <summary>
        /// Returns 0 when every step ran and 1 on the first refusal. Argument errors that are not
        /// refusals leave as exceptions.
        /// </summary>
        public static int Run(string[] args)
        {
            // Split would return no steps for empty input, so steps[0] below depends on this
            // check.
            if (args.Length == 0)
            {
                throw new ArgumentException("tem-offline needs a verb.");
            }
            var steps = Split(args);
            // Split never returns an empty step, so steps[0][0] exists. 'settings' is not in
            // ArgumentCounts, so it must be handled here, and only as the sole step. Elsewhere in
            // a chain, CheckVerb rejects it as an unknown verb.
            if (steps[0][0] == "settings")
            {
                if (steps.Count > 1)
                {
                    throw new ArgumentException("'settings' takes no further verbs.");
                }
                return Settings(steps[0]);
            }
            // All steps are validated before the instrument is created, so a wrong count in the
            // last step fails without running the earlier ones. Number parsing happens later,
            // inside RunVerb, so a bad number fails only after the earlier steps have run.
            foreach (var step in steps)
            {
                CheckVerb(step, ArgumentCounts);
            }

            var instrument = OfflineInstrumentFactory.CreateOfflineInstrument();
            // The instrument becomes the process-wide current instrument for the length of the
            // run.
            OmpFactory.SetInstrument(instrument);
            try
            {
                foreach (var step in steps)
                {
                    try
                    {
                        RunVerb(instrument, step);
                    }
                    catch (Exception ex) when (IsRefusal(ex))
                    {
                        // Only the first line of the message is printed, trimmed. The remaining
                        // steps are skipped.
                        Console.WriteLine($"refused: {ex.Message.Split('\n')[0].Trim()}");
                        return 1;
                    }
                }
                return 0;
            }
            finally
            {
                // The current instrument is cleared before disposal, so nothing reaches a disposed
                // instrument through OmpFactory. This also runs on the early return of 1 and when
                // an exception escapes.
                OmpFactory.SetInstrument(null);
                instrument.Dispose();
            }
        }

        /// <summary>
        /// Splits the arguments into steps at each literal 'then'; a step's first element is its
        /// verb. Example: mode STEM then state gives [mode, STEM] and [state]. A leading, trailing
        /// or doubled 'then' leaves an empty step, and that throws.
        /// </summary>
        internal static List<string[]> Split(string[] args)
        {
            var steps = new List<string[]>();
            var current = new List<string>();
            // A 'then' is appended so that the final step is flushed by the same branch as the
            // others.
            foreach (var arg in args.Concat(new[] { "then" }))
            {
                if (arg != "then")
                {
                    current.Add(arg);
                    continue;
                }
                if (current.Count == 0)
                {
                    throw new ArgumentException("An empty step between 'then's.");
                }
                // ToArray copies the collected arguments, so clearing current does not affect the
                // stored step.
                steps.Add(current.ToArray());
                current.Clear();
            }
            return steps;
        }

        /// <summary>
        /// Maps each verb to the argument counts it accepts, not counting the verb itself. For
        /// example, aperture accepts 2 (insert or retract) or 3 (select N). RunVerb relies on these
        /// counts when it indexes a[0] to a[3] without bounds checks.
        /// </summary>
        private static readonly Dictionary<string, int[]> ArgumentCounts = new Dictionary<string, int[]>
        {
            ["state"] = new[] { 0 }, ["mode"] = new[] { 1 }, ["ht"] = new[] { 1 }, ["magnification"] = new[] { 1 },
            ["apertures"] = new[] { 0 }, ["aperture"] = new[] { 2, 3 }, ["detectors"] = new[] { 0 },
            ["acquire"] = new[] { 3, 4 }, ["continuous"] = new[] { 2, 3 }, ["loader"] = new[] { 0 },
            ["load"] = new[] { 1 }, ["unload"] = new[] { 0 }, ["buffer-cycle"] = new[] { 1, 2 }, ["calibrations"] = new[] { 1 },
        };

        /// <summary>
        /// Throws ArgumentException for an unknown verb or a wrong count. Example: aperture A1 has
        /// one argument, which fails with "'aperture' takes 2 or 3 argument(s).". The dictionary is
        /// a parameter, so other callers can pass their own table.
        /// </summary>
        internal static void CheckVerb(string[] step, Dictionary<string, int[]> argumentCounts)
        {
            if (!argumentCounts.TryGetValue(step[0], out int[] counts))
            {
                throw new ArgumentException($"Unknown verb '{step[0]}'.");
            }
            if (!counts.Contains(step.Length - 1))
            {
                throw new ArgumentException($"'{step[0]}' takes {string.Join(" or ", counts)} argument(s).");
            }
        }

        /// <summary>
        /// Decides which failures count as the instrument refusing a request. A plain
        /// ArgumentException, such as an unknown camera or an unparsable number, is not in the list
        /// and propagates out of Run. ArgumentOutOfRangeException is listed explicitly, so range
        /// checks in the helpers do count as refusals.
        /// </summary>
        private static bool IsRefusal(Exception ex)
        {
            return ex is OmpException || ex is InvalidOperationException || ex is NotSupportedException ||
                   ex is NotImplementedException || ex is ArgumentOutOfRangeException || ex is KeyNotFoundException || ex is IOException;
        }

        private static void RunVerb(IInstrument instrument, string[] step)
        {
            // The arguments without the verb. Their count was already checked by CheckVerb, so the
            // fixed indexes below are in range.
            var a = step.Skip(1).ToArray();
            switch (step[0])
            {
                case "state": State(instrument); break;
                case "mode": Mode(instrument, a[0]); break;
                case "ht": HighTension(instrument, ParseDouble(a[0], "kV")); break;
                case "magnification": Magnification(instrument, ParseInt(a[0], "index")); break;
                case "apertures": Apertures(instrument); break;
                case "aperture": Aperture(instrument, a); break;
                case "detectors": Detectors(instrument); break;
                case "acquire": Acquire(instrument, a[0], ParseDouble(a[1], "exposure"), a[2], a.Length > 3 ? ParseInt(a[3], "binning") : (int?)null); break;
                case "continuous": Continuous(instrument, a[0], ParseInt(a[1], "frames"), a.Length > 2 ? ParseDouble(a[2], "exposure") : (double?)null); break;
                case "loader": Loader(instrument); break;
                case "load": Load(instrument, a[0]); break;
                case "unload": Unload(instrument); break;
                // buffer-cycle lets the cycle run 1.5 seconds before cancelling when no seconds
                // are given.
                case "buffer-cycle": BufferCycle(instrument, a[0], a.Length > 1 ? ParseDouble(a[1], "seconds") : 1.5); break;
                case "calibrations": Calibrations(instrument, a[0]); break;
            }
        }

        private static void State(IInstrument instrument)
        {
            var configuration = instrument.Configuration;
            var projection = instrument.Column.Optics.Projection;
            var source = instrument.Column.Source;
            // Prints whether IsOffline is set, alongside the identity fields of the configuration.
            Console.WriteLine($"instrument: {configuration.ProductName} ({configuration.ProductFamily}, {configuration.SystemType}, {(instrument.IsOffline ? "offline" : "online")})");
            Console.WriteLine($"server version: {configuration.TemServerVersion}");
            Console.WriteLine($"stem available: {(configuration.StemAvailable ? "yes" : "no")}");
            // The source reports volts; dividing by 1000 prints kV with up to three decimals, so
            // 200000 V prints as 200.
            Console.WriteLine(string.Format(Invariant, "high tension: {0:0.###} kV ({1})", source.MeasureHighVoltage() / 1000, source.HVState));
            Console.WriteLine($"mode: {instrument.Mode}");
            Console.WriteLine($"column mode: {instrument.Column.Mode}");
            Console.WriteLine($"magnification series: {projection.MagnificationSeries}");
            PrintMagnification(instrument);
            var vacuum = instrument.Vacuum;
            Console.WriteLine(string.Format(Invariant, "vacuum: {0}, column valves {1}, column pressure {2:G3} Pa", vacuum.Status, vacuum.ColumnValvesState, vacuum.ColumnPressure));
            // One line per dewar. Zero dewars print nothing.
            foreach (var dewar in instrument.TemperatureControl.Dewars)
            {
                Console.WriteLine(string.Format(Invariant, "dewar {0}: refrigerant {1} %, {2} s left", dewar.Type, dewar.RefrigerantLevel, dewar.RemainingTime));
            }
            Console.WriteLine($"stage: {instrument.Column.Stage.Position}, holder {instrument.Column.Stage.SpecimenHolderLoading.SelectedSpecimenHolder.Name}");
            // Prints "none" when no camera is current.
            Console.WriteLine($"current camera: {instrument.Acquisition.CurrentCamera?.Name ?? "none"}");
        }

        /// <summary>
        /// Looks up the current index in the full magnification table for the current objective
        /// lens mode. A missing index is reported, not thrown, so State still finishes.
        /// </summary>
        private static void PrintMagnification(IInstrument instrument)
        {
            var projection = instrument.Column.Optics.Projection;
            var table = projection.GetTemMagnificationsFull(instrument.Column.Mode.ObjectiveLensMode);
            if (table.TryGetValue(projection.MagnificationIndex, out var magnification))
            {
                Console.WriteLine(string.Format(Invariant, "magnification: {0:N0}x (index {1} of {2}, {3}, {4})",
                    magnification.NominalMagnification, magnification.Index, table.Count, magnification.OpticalSubMode, magnification.ObjectiveLensMode));
            }
            else
            {
                // The upper bound printed is the table's entry count.
                Console.WriteLine($"magnification: index {projection.MagnificationIndex} is not in the {instrument.Column.Mode.ObjectiveLensMode} table (1 to {table.Count})");
            }
        }

        /// <summary>
        /// Accepts TEM or STEM in any letter case. EFTEM parses as a valid InstrumentMode but is
        /// turned away here.
        /// </summary>
        private static void Mode(IInstrument instrument, string text)
        {
            if (!Enum.TryParse(text, true, out InstrumentMode mode) || mode == InstrumentMode.EFTEM)
            {
                // Unparsable text is an ArgumentException and ends Run with an exception. An
                // unavailable STEM below is an OmpException and so counts as a refusal.
                throw new ArgumentException($"'{text}' is no mode: TEM or STEM.");
            }
            if (mode == InstrumentMode.STEM && !instrument.Configuration.StemAvailable)
            {
                throw new OmpException("STEM is not available on this instrument.");
            }
            // The column mode is printed as well because setting the instrument mode can change
            // it.
            instrument.Mode = mode;
            Console.WriteLine($"mode: {instrument.Mode}");
            Console.WriteLine($"column mode: {instrument.Column.Mode}");
        }

        /// <summary>
        /// Takes kV and converts to volts before checking the range, since GetHighVoltageRange
        /// reports volts. Example: 300 kV becomes 300000 V and must fall within min to max,
        /// inclusive.
        /// </summary>
        private static void HighTension(IInstrument instrument, double kiloVolts)
        {
            var source = instrument.Column.Source;
            source.GetHighVoltageRange(out double min, out double max);
            var volts = kiloVolts * 1000;
            if (volts < min || volts > max)
            {
                throw new ArgumentOutOfRangeException(nameof(kiloVolts), string.Format(Invariant, "{0} kV is outside the high tension range {1:0.###} to {2:0.###} kV.", kiloVolts, min / 1000, max / 1000));
            }
            source.HighVoltage = volts;
            // Prints a fresh measurement instead of echoing the requested value.
            Console.WriteLine(string.Format(Invariant, "high tension: {0:0.###} kV", source.MeasureHighVoltage() / 1000));
        }

        private static void Magnification(IInstrument instrument, int index)
        {
            var projection = instrument.Column.Optics.Projection;
            var lensMode = instrument.Column.Mode.ObjectiveLensMode;
            var table = projection.GetTemMagnifications(lensMode);
            // The index < 1 test comes first, so a negative index never reaches the uint cast,
            // where it would wrap to a large number. The check uses GetTemMagnifications, while
            // PrintMagnification reads GetTemMagnificationsFull.
            if (index < 1 || !table.ContainsKey((uint)index))
            {
                throw new ArgumentOutOfRangeException(nameof(index), $"Magnification index {index} is not in the {lensMode} table (1 to {table.Count}).");
            }
            projection.MagnificationIndex = (uint)index;
            PrintMagnification(instrument);
        }

        /// <summary>
        /// Lists each mechanism with its apertures numbered from 1. These are the numbers that
        /// 'aperture &lt;mechanism&gt; select N' takes.
        /// </summary>
        private static void Apertures(IInstrument instrument)
        {
            foreach (var mechanism in instrument.Column.ApertureMechanisms)
            {
                Console.WriteLine($"{mechanism.Id} ({mechanism.Name}): {mechanism.Type}, {mechanism.State}, selected {mechanism.SelectedAperture?.Name ?? "none"}");
                if (mechanism.Apertures.Count > 0)
                {
                    Console.WriteLine("  " + string.Join(", ", mechanism.Apertures.Select((aperture, i) => $"{i + 1}: {aperture.Name}")));
                }
            }
        }

        private static void Aperture(IInstrument instrument, string[] a)
        {
            // The mechanism can be named by its Id or its Name, compared case-insensitively. The
            // first match wins.
            var mechanism = instrument.Column.ApertureMechanisms.FirstOrDefault(m =>
                string.Equals(m.Id.ToString(), a[0], StringComparison.OrdinalIgnoreCase) || string.Equals(m.Name, a[0], StringComparison.OrdinalIgnoreCase));
            if (mechanism == null)
            {
                throw new ArgumentException($"No aperture mechanism '{a[0]}': {string.Join(", ", instrument.Column.ApertureMechanisms.Select(m => m.Id))}.");
            }
            var states = new List<ApertureMechanismState>();
            // Collects every state the mechanism reports during this call, so the transitions can
            // be printed as a chain such as A > B > C.
            EventHandler<ApertureMechanismStateChangedEventArgs> record = (s, e) => states.Add(e.State);
            mechanism.ApertureMechanismStateChanged += record;
            try
            {
                // A disabled mechanism is enabled first, so that insert, retract or select can
                // act.
                if (mechanism.State == ApertureMechanismState.Disabled)
                {
                    mechanism.Enable();
                }
                switch (a[1])
                {
                    // The when guards tie each action to its argument count: insert with an extra
                    // argument falls through to the default and throws.
                    case "insert" when a.Length == 2:
                        mechanism.Insert();
                        break;
                    case "retract" when a.Length == 2:
                        mechanism.Retract();
                        break;
                    case "select" when a.Length == 3:
                        var number = ParseInt(a[2], "aperture");
                        // N is 1-based. For example, select 2 picks Apertures[1], and N = 0 or N
                        // above the count is out of range.
                        if (number < 1 || number > mechanism.Apertures.Count)
                        {
                            throw new ArgumentOutOfRangeException(nameof(number), mechanism.Apertures.Count == 0 ? $"{mechanism.Id} has no apertures." : $"{mechanism.Id} has apertures 1 to {mechanism.Apertures.Count}.");
                        }
                        mechanism.SelectAperture(mechanism.Apertures[number - 1]);
                        break;
                    default:
                        throw new ArgumentException("aperture takes insert, retract or select N.");
                }
            }
            finally
            {
                // Unsubscribing in finally detaches the recorder even when the action throws. Any
                // transitions recorded up to that point are still printed.
                mechanism.ApertureMechanismStateChanged -= record;
                if (states.Count > 0)
                {
                    Console.WriteLine($"{mechanism.Id}: {string.Join(" > ", states)}");
                }
            }
            // Reached only when the action succeeded. It prints the state after any events were
            // recorded.
            Console.WriteLine($"{mechanism.Id}: {mechanism.State}, selected {mechanism.SelectedAperture?.Name ?? "none"}");
        }

        private static void Detectors(IInstrument instrument)
        {
            var detectors = instrument.Detectors;
            Console.WriteLine("cameras:");
            // Null entries in the camera list are skipped, here and in FindCamera.
            foreach (var camera in detectors.Cameras.Where(c => c != null))
            {
                var parameters = camera.GetDefaultAcqParams();
                var readout = parameters.Readout;
                // Width and height come from the default readout area, and only the X binning is
                // shown. Insertion state is printed only for insertable cameras.
                Console.WriteLine(string.Format(Invariant, "  {0} ({1}, {2}, {3}): {4}x{5} binning {6}, {7} s, {8}{9}",
                    camera.Name, camera.CommercialName, camera.Id, camera.Location, readout.Area.Width, readout.Area.Height, readout.Binning.X,
                    parameters.Exposure.ExposureTime, camera.Properties.Insertable ? (camera.IsInserted ? "inserted" : "retracted") : "not insertable",
                    camera is ICetaCameraDetector ? ", continuous" : ""));
            }
            Console.WriteLine("stem detectors:");
            foreach (var detector in detectors.StemDetectors)
            {
                // The segment count is shown only for multi-segment detectors, and the enabled
                // flag only for offline detector types.
                Console.WriteLine(string.Format(Invariant, "  {0}: gain {1} in {2}, offset {3} in {4}{5}{6}", detector.Name, detector.Gain, detector.GetGainRange(),
                    detector.Offset, detector.GetOffsetRange(), detector is IMultiSegmentStemDetector multi ? $", {multi.Segments.Count()} segments" : "",
                    detector is OfflineStemDetectorBase offline ? (offline.IsEnabled ? ", enabled" : ", disabled") : ""));
            }
            Console.WriteLine("pixelating detectors: " + string.Join(", ", detectors.PixelatingDetectors.Select(d => d.Name)));
        }

        /// <summary>
        /// Finds a camera by case-insensitive name. On a miss, the exception lists each distinct
        /// name once.
        /// </summary>
        private static ICameraDetector FindCamera(IInstrument instrument, string name)
        {
            var cameras = instrument.Detectors.Cameras.Where(c => c != null).ToList();
            return cameras.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                   ?? throw new ArgumentException($"No camera '{name}': {string.Join(", ", cameras.Select(c => c.Name).Distinct())}.");
        }

        /// <summary>
        /// Starts from the camera's default parameters and overrides only the exposure and, when
        /// given, the binning. The same value is used for X and Y, so 2 means 2x2.
        /// </summary>
        private static void Acquire(IInstrument instrument, string cameraName, double exposure, string file, int? binning)
        {
            var camera = FindCamera(instrument, cameraName);
            var parameters = camera.GetDefaultAcqParams();
            parameters.Exposure.ExposureTime = exposure;
            if (binning.HasValue)
            {
                parameters.Readout.Binning = new Resolution((uint)binning.Value, (uint)binning.Value);
            }
            // Only the raw image is kept; it is both written to file and summarised.
            var image = camera.AcquireImage(parameters).RawImage;
            WriteTiff(image, file);
            Console.WriteLine(string.Format(Invariant, "{0}: {1}x{2} pixels, {3} bits, {4} s, binning {5}", camera.Name, image.Size.Width, image.Size.Height,
                image.Descriptor.Bits, exposure, parameters.Readout.Binning.X));
            Console.WriteLine("grey levels: " + Statistics(image));
            Console.WriteLine($"written: {file}");
        }

        /// <summary>
        /// Streams frames from a camera that supports continuous acquisition until the requested
        /// number of image updates has arrived or a timeout passes, then stops and waits for the
        /// camera to go idle.
        /// </summary>
        private static void Continuous(IInstrument instrument, string cameraName, int frames, double? exposure)
        {
            var camera = FindCamera(instrument, cameraName);
            if (!(camera is ICetaCameraDetector live))
            {
                throw new NotSupportedException($"{camera.Name} has no continuous acquisition.");
            }
            if (frames < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(frames), "At least one frame.");
            }
            var parameters = camera.GetDefaultAcqParams();
            if (exposure.HasValue)
            {
                parameters.Exposure.ExposureTime = exposure.Value;
            }
            var count = 0;
            using (var enough = new ManualResetEventSlim())
            {
                // The returned image is updated in place with each frame, and its Changed event is
                // used to count frames.
                var image = live.StartContinuousAcquisition(parameters, 1);
                image.Changed += (s, e) =>
                {
                    // Interlocked keeps the count correct if Changed fires on another thread. The
                    // event is set once the count reaches frames, and later increments still
                    // count.
                    if (Interlocked.Increment(ref count) >= frames)
                    {
                        enough.Set();
                    }
                };
                Console.WriteLine($"{camera.Name}: {camera.AcquisitionState}, live image {image.Size.Width}x{image.Size.Height}");
                var watch = Stopwatch.StartNew();
                // Timeout is three times the expected streaming time plus 5 s. For example, 10
                // frames at 0.1 s wait at most 10*0.1*3+5 = 8 s. On a timeout, acquisition is
                // stopped anyway and the printed count shows how many frames came.
                enough.Wait(TimeSpan.FromSeconds(frames * parameters.Exposure.ExposureTime * 3 + 5));
                live.StopContinuousAcquisition();
                // Polls for Idle for up to 30 s, measured from the start of the wait, not from the
                // stop.
                while (camera.AcquisitionState != CameraAcquisitionState.Idle && watch.Elapsed < TimeSpan.FromSeconds(30))
                {
                    Thread.Sleep(10);
                }
                Console.WriteLine(string.Format(Invariant, "{0} frames in {1:0.0} s, then {2}", count, watch.Elapsed.TotalSeconds, camera.AcquisitionState));
                // The statistics describe the last frame written into the live image.
                Console.WriteLine("grey levels: " + Statistics(image));
            }
        }

        /// <summary>
        /// Prints the sample loader's cassettes with every slot, the stage slot, and then the
        /// status of each autoloader cassette slot from 1 to NumberOfCassetteSlots.
        /// </summary>
        private static void Loader(IInstrument instrument)
        {
            var loader = instrument.SampleLoader;
            Console.WriteLine($"sample loader: {(loader.Available ? "available" : "not available")}, {(loader.IsFullyAutomatedLoader ? "fully automated" : "manual")}, {loader.State}");
            foreach (var cassette in loader.Cassettes)
            {
                Console.WriteLine($"  cassette {cassette.Id} ({cassette.Name}): {cassette.DockingState}");
                foreach (var slot in cassette.Slots)
                {
                    PrintSlot(slot);
                }
            }
            PrintSlot(loader.StageSlot);
            var autoloader = instrument.Autoloader;
            Console.WriteLine($"autoloader: {(autoloader.IsAvailable ? "available" : "not available")}, cartridge on the stage: {(autoloader.LoadedSlot.HasValue ? "slot " + autoloader.LoadedSlot : "none")}");
            Console.WriteLine("  " + string.Join(", ", Enumerable.Range(1, autoloader.NumberOfCassetteSlots).Select(i => $"{i}: {autoloader.GetSlotStatus(i)}")));
        }

        private static void PrintSlot(ISlot slot)
        {
            var canTransfer = slot.CanTransfer;
            // A slot that cannot transfer shows the message returned by CanTransfer.
            Console.WriteLine($"    {slot.Id} ({slot.Name}): {slot.State}, {(canTransfer.Succeeded ? "can transfer" : "cannot transfer: " + canTransfer.Message)}");
        }

        /// <summary>A number is an autoloader cassette slot; anything else a slot id of the sample loader.</summary>
        private static void Load(IInstrument instrument, string slot)
        {
            // Only an integer in the invariant culture selects the autoloader path. Text such as
            // "A1" is looked up as a sample loader slot id.
            if (int.TryParse(slot, NumberStyles.Integer, Invariant, out int number))
            {
                instrument.Autoloader.LoadCartridge(number);
                Console.WriteLine($"autoloader: slot {number} loaded onto the stage");
                return;
            }
            // The search covers the slots of all cassettes, matching ids case-insensitively. The
            // stage slot is not searched.
            var loaderSlot = instrument.SampleLoader.Cassettes.SelectMany(c => c.Slots).FirstOrDefault(s => string.Equals(s.Id, slot, StringComparison.OrdinalIgnoreCase))
                             ?? throw new ArgumentException($"No slot '{slot}': 1 to {instrument.Autoloader.NumberOfCassetteSlots}, or a sample loader slot id.");
            var canTransfer = loaderSlot.CanTransfer;
            if (!canTransfer.Succeeded)
            {
                // Thrown as OmpException so that a blocked transfer counts as a refusal.
                throw new OmpException($"{loaderSlot.Id}: {canTransfer.Message}");
            }
            var result = loaderSlot.StartTransfer();
            // A failed StartTransfer result is printed, not thrown, so the run continues and can
            // still exit 0.
            Console.WriteLine($"sample loader: {loaderSlot.Id} {(result.Succeeded ? "transferring" : "not transferred: " + result.Message)}");
        }

        private static void Unload(IInstrument instrument)
        {
            // LoadedSlot is read before unloading because the message names the slot the cartridge
            // returns to.
            var slot = instrument.Autoloader.LoadedSlot;
            instrument.Autoloader.UnloadCartridge();
            Console.WriteLine($"autoloader: cartridge unloaded back into slot {slot}");
        }

        /// <summary>
        /// Runs the chosen buffer cycle and cancels it after the given seconds. It prints the
        /// cycle's state up front, when Run returns, and again once the cycle's thread has stopped
        /// or a grace period has run out.
        /// </summary>
        private static void BufferCycle(IInstrument instrument, string which, double seconds)
        {
            ILongTask task;
            switch (which)
            {
                case "autoloader":
                    var autoloaderCycle = instrument.Vacuum.AutoLoaderBufferCycle;
                    Console.WriteLine(string.Format(Invariant, "autoloader buffer cycle: {0}, turbo pump roll-out delay {1} s",
                        autoloaderCycle.IsAvailable ? "available" : "not available", autoloaderCycle.TurboPumpRollOutDelay));
                    task = autoloaderCycle;
                    break;
                case "column":
                    var columnCycle = instrument.Vacuum.ColumnBufferCycle;
                    Console.WriteLine($"column buffer cycle: {columnCycle.BufferCycleState}");
                    task = columnCycle;
                    break;
                default:
                    throw new ArgumentException("buffer-cycle takes autoloader or column.");
            }
            // The cycle runs until it is cancelled: Run waits here until the timer cancels it.
            var watch = Stopwatch.StartNew();
            // A one-shot timer: the infinite period means the callback runs once, seconds after
            // the start, on a thread-pool thread.
            using (new System.Threading.Timer(_ =>
            {
                Console.WriteLine(string.Format(Invariant, "running: {0}, cancelling after {1:0.0} s", task.ThreadIsRunning, watch.Elapsed.TotalSeconds));
                task.CancelWait();
            }, null, TimeSpan.FromSeconds(seconds), Timeout.InfiniteTimeSpan))
            {
                // Disposing the timer after Run returns means the callback cannot fire later, once
                // the cycle has already ended.
                task.Run();
            }
            Console.WriteLine(string.Format(Invariant, "run returned after {0:0.0} s", watch.Elapsed.TotalSeconds));
            // Waits for the worker thread to stop, for at most seconds + 5 counted from the start.
            // With the default 1.5 s, that is 6.5 s in total.
            while (task.ThreadIsRunning && watch.Elapsed < TimeSpan.FromSeconds(seconds + 5))
            {
                Thread.Sleep(50);
            }
            Console.WriteLine($"running: {task.ThreadIsRunning}");
        }

        /// <summary>
        /// Reads calibrations from an offline calibration service for the named camera. Only the
        /// current magnification comes from the instrument.
        /// </summary>
        private static void Calibrations(IInstrument instrument, string cameraName)
        {
            ICalibrationService calibrations = new OfflineCalibrationService();
            var projection = instrument.Column.Optics.Projection;
            foreach (var m in calibrations.GetCalibratedMagnifications(cameraName))
            {
                Console.WriteLine(string.Format(Invariant, "{0,3}: {1,10:N0}x nominal, {2,12:N1}x calibrated, {3} {4}", m.Index, m.NominalValue, m.CalibratedValue, m.OpticalMode, m.OpticalSubMode));
            }
            // The magnification is cast to int for the nearest-calibration lookup, so a fraction
            // is dropped. The calibrated value is then fetched by that calibration's index.
            var current = calibrations.GetNearestCalibratedMagnification(cameraName, (int)projection.Magnification);
            Console.WriteLine(string.Format(Invariant, "current {0:N0}x: calibration {1} gives {2:N1}x", projection.Magnification, current.Index,
                calibrations.GetCalibratedMagnification(cameraName, current.Index)));
            var context = new MicroscopeImagingContext(cameraName, projection.Magnification);
            var stem = calibrations.STEMCalibration;
            // The beam shift is given in metres: 1e-6 and 2e-6 are 1 and 2 micrometres. The
            // resulting image shift is multiplied by 1e6 so it prints in micrometres too.
            var shift = stem.ConvertBeamShiftToImageShift(context, new System.Drawing.SizeF(1e-6f, 2e-6f));
            Console.WriteLine(string.Format(Invariant, "stem calibration: {0}, {1}, actual magnification factor {2}, beam shift (1, 2) um is image shift ({3:0.###}, {4:0.###}) um",
                stem.IsCalibrated(context) ? "calibrated" : "not calibrated", stem.IsCertified(context) ? "certified" : "not certified",
                stem.GetActualMagnificaton(), shift.Width * 1e6, shift.Height * 1e6));
            var focus = calibrations.StemFocusCalibration;
            Console.WriteLine(string.Format(Invariant, "stem focus calibration: {0}, focus ratio {1}",
                focus.IsCalibrated(context) ? "calibrated" : "not calibrated", focus.GetStemFocusCalibration(context, false).FocusRatio));
        }

        /// <summary>
        /// The offline configuration with the settings form switched on, so that creating the
        /// instrument opens it; lists the open form, keeps it open for the given seconds, then
        /// disposes the instrument, which closes it.
        /// </summary>
        private static int Settings(string[] step)
        {
            // The step still contains the verb, so a length of 2 means one argument.
            if (step.Length > 2)
            {
                throw new ArgumentException("settings takes at most the seconds to keep the form open.");
            }
            // Without a time, the form is listed and then the instrument is disposed immediately;
            // Thread.Sleep of zero returns at once.
            var seconds = step.Length > 1 ? ParseDouble(step[1], "seconds") : 0;
            // The stock configuration is loaded from beside the assembly that defines
            // OfflineOmpConfiguration, so the installed file stays unchanged.
            var folder = Path.GetDirectoryName(typeof(OfflineOmpConfiguration).Assembly.Location);
            var configuration = OfflineOmpConfiguration.Load(Path.Combine(folder, "OfflineOmp.config"));
            configuration.ShowInstrumentSettingsForm = true;
            // A per-process file name keeps two simultaneous runs from overwriting each other's
            // copy. It is deleted in the outer finally.
            var file = Path.Combine(Path.GetTempPath(), $"OfflineOmp.settings.{Process.GetCurrentProcess().Id}.config");
            configuration.Save(file);
            try
            {
                var instrument = OfflineInstrumentFactory.CreateOfflineInstrument(file);
                OmpFactory.SetInstrument(instrument);
                try
                {
                    // The open forms are copied to a list before iterating. Invoke runs Describe
                    // on the thread that created each form, which is where its controls may be
                    // read.
                    foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        Console.WriteLine((string)form.Invoke(new Func<string>(() => Describe(form))));
                    }
                    Thread.Sleep(TimeSpan.FromSeconds(seconds));
                }
                finally
                {
                    OmpFactory.SetInstrument(null);
                    instrument.Dispose();
                }
                // Confirms the form count after disposal, which shows whether disposing the
                // instrument closed the form.
                Console.WriteLine($"open forms after the instrument was disposed: {Application.OpenForms.Count}");
                return 0;
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Summarises a form as its title and visibility, then label and value pairs and button
        /// captions, one per line.
        /// </summary>
        private static string Describe(Form form)
        {
            var lines = new List<string> { $"form: {form.Text} ({(form.Visible ? "shown" : "hidden")})" };
            // Looks only at the children of the form's top-level controls, one level down.
            // Controls placed directly on the form, or nested deeper, are not listed.
            var controls = form.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).ToList();
            for (int i = 0; i < controls.Count; i++)
            {
                // A label is paired with the control right after it, unless that control is
                // another label or a button. A label with no such partner prints nothing.
                if (controls[i] is Label label && i + 1 < controls.Count && !(controls[i + 1] is Label) && !(controls[i + 1] is Button))
                {
                    lines.Add($"  {label.Text}: {Value(controls[i + 1])}");
                    // Skips the value control just printed so it is not examined again.
                    i++;
                }
                else if (controls[i] is Button button)
                {
                    lines.Add($"  [{button.Text}]");
                }
            }
            return string.Join(Environment.NewLine, lines);
        }

        private static string Value(Control control)
        {
            switch (control)
            {
                // A combo box shows its selected item and the number of choices. A numeric box
                // shows its value and range. A check box shows yes or no. Anything else shows its
                // Text.
                case ComboBox combo: return $"{combo.SelectedItem} (of {combo.Items.Count})";
                case NumericUpDown number: return string.Format(Invariant, "{0} ({1} to {2})", number.Value, number.Minimum, number.Maximum);
                case CheckBox check: return check.Checked ? "yes" : "no";
                default: return control.Text;
            }
        }

        /// <summary>
        /// Reads every pixel as an unsigned 16-bit value and returns min, max and mean as one line.
        /// </summary>
        private static string Statistics(RawImage image)
        {
            // The sum is a long because an int would overflow: 4096x4096 pixels at 65535 each
            // already total about 1.1e12.
            long sum = 0;
            int min = int.MaxValue, max = int.MinValue;
            using (var pixels = image.GetReadAccess<ushort>())
            {
                for (int y = 0; y < image.Size.Height; y++)
                {
                    for (int x = 0; x < image.Size.Width; x++)
                    {
                        int v = pixels[y, x];
                        sum += v;
                        min = Math.Min(min, v);
                        max = Math.Max(max, v);
                    }
                }
            }
            // The mean is the sum divided by the pixel count, using double division so fractions
            // are kept.
            return string.Format(Invariant, "min {0}, max {1}, mean {2:0.0}", min, max, (double)sum / (image.Size.Width * image.Size.Height));
        }

        /// <summary>A 16-bit grey-level TIFF, as the host's image-data service writes camera images.</summary>
        private static void WriteTiff(RawImage image, string file)
        {
            // Tiff.Open returns null when the file cannot be created. Turning that into an
            // IOException makes it a refusal in Run.
            using (var tiff = Tiff.Open(file, "w") ?? throw new IOException($"Cannot write {file}."))
            {
                int width = image.Size.Width, height = image.Size.Height;
                tiff.SetField(TiffTag.IMAGEWIDTH, width);
                tiff.SetField(TiffTag.IMAGELENGTH, height);
                tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                tiff.SetField(TiffTag.BITSPERSAMPLE, 16);
                tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
                tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                // The whole image is one strip, with all rows in a single strip.
                tiff.SetField(TiffTag.ROWSPERSTRIP, height);
                var row = new byte[width * 2];
                using (var pixels = image.GetReadAccess<ushort>())
                {
                    for (int y = 0; y < height; y++)
                    {
                        for (int x = 0; x < width; x++)
                        {
                            var v = pixels[y, x];
                            // Each pixel is stored low byte first. For example, 0x1234 becomes
                            // 0x34 then 0x12.
                            row[2 * x] = (byte)v;
                            row[2 * x + 1] = (byte)(v >> 8);
                        }
                        // One row at a time is passed to WriteScanline, so row is reused for every
                        // line.
                        tiff.WriteScanline(row, y);
                    }
                }
            }
        }

        /// <summary>
        /// Parses in the invariant culture, accepting a decimal point and exponent, such as 0.5 or
        /// 1e-3. On failure it throws a plain ArgumentException naming the field, which Run does
        /// not treat as a refusal.
        /// </summary>
        internal static double ParseDouble(string text, string what)
        {
            return double.TryParse(text, NumberStyles.Float, Invariant, out double value)
                ? value
                : throw new ArgumentException($"'{text}' is no number ({what}).");
        }

        /// <summary>
        /// Accepts only whole numbers with an optional sign in the invariant culture, so 2.0 is
        /// rejected. A failure is a plain ArgumentException, as in ParseDouble.
        /// </summary>
        internal static int ParseInt(string text, string what)
        {
            return int.TryParse(text, NumberStyles.Integer, Invariant, out int value)
                ? value
                : throw new ArgumentException($"'{text}' is no whole number ({what}).");
        }
    }
}
