/*
 * Runs a chain of verbs, separated by "then", against one live instrument. Run splits the
 * arguments and checks every step against ArgumentCounts before anything else, so a bad verb late
 * in the chain fails before the instrument exists. A chain made only of error steps never creates
 * one. Otherwise the instrument is created, the steps run in order until one is refused, and the
 * finally block clears the current instrument and destroys it. Verbs that change state subscribe
 * to the instrument's events first, make the request, wait up to EventWait for the event, then
 * print what they recorded and the resulting state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Rendario;
using Rendario.Applications.Common.Omp.Base;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.VibrationManagement;
using Rendario.Types;
using TemApp.OneOmp;
using TemApp.OneOmp.IOM4;

namespace Maps
{
    /// <summary>
    /// <c>Maps tem-live &lt;verb&gt; [args] [then &lt;verb&gt; [args]]…</c>: creates the live TEM instrument as the
    /// host does, through <see cref="OneOmpFactory.CreateOneOMP"/> (which checks that the server is supported and
    /// makes it the current instrument), over the IOM4 server that the app setting
    /// "IomCoreRCW.Instrument4ConnectionClass" names, and runs the verbs on it in turn. A request the instrument
    /// refuses prints "refused: …" and ends the command with 1. <c>error</c> needs no instrument.
    /// </summary>
    internal static class TemLiveCommand
    {
        /// <summary>
        /// Shown in Program's help summary. When a verb is added, this text should match
        /// ArgumentCounts and RunVerb.
        /// </summary>
        internal const string Verbs = "connect | mode <TEM|STEM> | illumination [spot N | intensity V | shift X,Y | tilt X,Y | convergence RAD | focus V | stigmator X,Y] | optics [save NAME | load NAME | normalize condenser,objective,projector | auto-normalize on|off] | detectors | screen <insert|retract> | vibration <prepare|avoid|allow> | error <hresult>";

        /// <summary>
        /// Numbers print with '.' as the decimal separator whatever the machine's culture.
        /// </summary>
        private static readonly CultureInfo Invariant = CultureInfo.InvariantCulture;

        /// <summary>How long a verb waits for the events its request raises (they come on the event dispatcher).</summary>
        private static readonly TimeSpan EventWait = TimeSpan.FromSeconds(1);

        /// <summary>
        /// Lists the argument counts accepted after each verb. illumination and optics take either
        /// none, which only prints, or two: a setting and its value.
        /// </summary>
        private static readonly Dictionary<string, int[]> ArgumentCounts = new Dictionary<string, int[]>
        {
            ["connect"] = new[] { 0 }, ["mode"] = new[] { 1 }, ["illumination"] = new[] { 0, 2 }, ["optics"] = new[] { 0, 2 },
            ["detectors"] = new[] { 0 }, ["screen"] = new[] { 1 }, ["vibration"] = new[] { 1 }, ["error"] = new[] { 1 },
        };

        public static int Run(string[] args)
        {
            if (args.Length == 0)
            {
                throw new ArgumentException("tem-live needs a verb.");
            }
            // Each step is an array whose first element is the verb and whose remaining elements
            // are its arguments.
            var steps = TemOfflineCommand.Split(args);
            foreach (var step in steps)
            {
                // Every step is checked before any of them runs, so a malformed one reaches
                // Program as a usage error with nothing done to the instrument.
                TemOfflineCommand.CheckVerb(step, ArgumentCounts);
            }
            // For example, "error 0x8004FFFB then error 5" prints both descriptions without
            // connecting. A chain that mixes error with other verbs runs error through RunVerb
            // like the rest.
            if (steps.All(step => step[0] == "error"))
            {
                steps.ForEach(step => Error(step[1]));
                return 0;
            }

            IInstrument instrument;
            try
            {
                // Creation with a default configuration is the step that can be refused. It sits
                // outside the cleanup try, so a failed creation leaves nothing to destroy.
                instrument = OneOmpFactory.CreateOneOMP(new OmpConfigurationBase());
            }
            catch (NotSupportedException ex)
            {
                // The inner exception's message, when there is one, is added in parentheses.
                Console.WriteLine($"refused: {ex.Message}{(ex.InnerException == null ? string.Empty : " (" + ex.InnerException.Message + ")")}");
                return 1;
            }
            try
            {
                foreach (var step in steps)
                {
                    try
                    {
                        RunVerb(instrument, step);
                    }
                    catch (Exception ex) when (ex is OmpException || ex is NotSupportedException || ex is InvalidOperationException || ex is ArgumentOutOfRangeException || ex is System.IO.FileNotFoundException)
                    {
                        // Only the first line of the message is printed. A refused step ends the
                        // chain with 1, and later steps do not run. Other exceptions, such as the
                        // ArgumentException for an unknown setting, leave through the finally
                        // block.
                        Console.WriteLine($"refused: {ex.Message.Split('\n')[0].Trim()}");
                        return 1;
                    }
                }
                return 0;
            }
            finally
            {
                // Clears the current instrument first, then destroys it. This runs once the chain
                // ends, whether it completed, was refused or threw.
                OmpFactory.SetInstrument(null);
                OneOmpFactory.DestroyOneOMP();
            }
        }

        private static void RunVerb(IInstrument instrument, string[] step)
        {
            // a holds the arguments after the verb. Their count has already been checked, so a[0]
            // exists for every verb that reads it.
            var a = step.Skip(1).ToArray();
            switch (step[0])
            {
                case "connect": Connect(instrument); break;
                case "mode": Mode(instrument, a[0]); break;
                case "illumination": Illumination(instrument, a); break;
                case "optics": Optics(instrument, a); break;
                case "detectors": Detectors(instrument); break;
                case "screen": Screen(instrument, a[0]); break;
                case "vibration": Vibration(instrument, a[0]); break;
                case "error": Error(a[0]); break;
            }
        }

        /// <summary>
        /// Only reads and prints the instrument's configuration and state; nothing on the
        /// instrument is changed.
        /// </summary>
        private static void Connect(IInstrument instrument)
        {
            var configuration = instrument.Configuration;
            Console.WriteLine($"instrument: {configuration.ProductName} ({configuration.ProductFamily}, {configuration.SystemType}, {(instrument.IsOffline ? "offline" : "online")}), product {configuration.ProductId} {configuration.ProductVersion}, serial {configuration.InstrumentSerial}");
            Console.WriteLine($"TEM server version: {configuration.TemServerVersion}");
            Console.WriteLine($"condenser lens system: {configuration.CondenserLensSystem}, gun: {configuration.Feg}, objective lens: {configuration.ObjectiveLensType}, stage: {configuration.StageType}, piezo: {configuration.CompuStagePiezoConfiguration}");
            var options = new Dictionary<string, bool>
            {
                ["STEM"] = configuration.StemAvailable, ["EDX"] = configuration.EdxAvailable, ["flucam"] = configuration.FlucamAvailable,
                ["image corrector"] = configuration.ImageCorrectorAvailable, ["probe corrector"] = configuration.ProbeCorrectorAvailable,
                ["monochromator"] = configuration.IsMonochromatorAvailable, ["phase plate"] = configuration.PhasePlateAvailable,
                ["automatic apertures"] = configuration.AutomaticAperturesAvailable, ["autoloader"] = configuration.AutoloaderAvailable,
                ["cryo box"] = configuration.AutomatedCryoBoxAvailable, ["health monitoring"] = configuration.HealthMonitoringAvailable,
                ["vibration isolation"] = configuration.IsIntegratedVibrationIsolationSystemConfigured, ["Lorentz mode"] = configuration.IsLorentzModeAvailable,
            };
            // Splits the option flags into those set, listed first, and those not set, listed
            // after "not fitted".
            Console.WriteLine("options: " + string.Join(", ", options.Where(o => o.Value).Select(o => o.Key)) + "; not fitted: " + string.Join(", ", options.Where(o => !o.Value).Select(o => o.Key)));
            Console.WriteLine($"mode: {instrument.Mode}");
            Console.WriteLine($"column mode: {instrument.Column.Mode}");
            var source = instrument.Column.Source;
            // The range and the measured high tension are divided by 1000 and printed as kV, so
            // 300000 prints as 300 with the format 0.###.
            source.GetHighVoltageRange(out double min, out double max);
            Console.WriteLine(string.Format(Invariant, "source: {0}, high tension {1:0.###} kV ({2}, range {3:0.###} to {4:0.###} kV), emission current {5:G3} A",
                source.Type, source.MeasureHighVoltage() / 1000, source.HVState, min / 1000, max / 1000, source.LastMeasuredEmissionCurrent));
            var stage = instrument.Column.Stage;
            var loading = stage.SpecimenHolderLoading;
            Console.WriteLine(string.Format(Invariant, "stage: {0}; holder {1}; keep-away distance {2:G3} m", stage.Position,
                loading.SelectedSpecimenHolder?.Name ?? "none selected", loading.SpecimenHolderSafety.KeepAwayDistance));
            // The holder list exists only on manual loading, so it is printed only then.
            if (loading is IManualSpecimenHolderLoading manual)
            {
                Console.WriteLine("holders: " + string.Join(", ", manual.AvailableSpecimenHolders));
            }
            Console.WriteLine($"vibration isolation: {instrument.IntegratedVibrationIsolationSystem.State}; CMOS protector: {instrument.CmosProtector.GetState()}");
            Console.WriteLine($"storage: {instrument.StorageInformation.RootStoragePath}");
            Console.WriteLine($"dongles: factory {(instrument.Dongle.IsFactoryDonglePresent() ? "present" : "none")}, service {(instrument.Dongle.IsServiceDonglePresent() ? "present" : "none")}");
        }

        private static void Mode(IInstrument instrument, string text)
        {
            // TryParse ignores case, so "stem" is accepted. EFTEM parses but is rejected, which
            // leaves only TEM and STEM.
            if (!Enum.TryParse(text, true, out InstrumentMode mode) || mode == InstrumentMode.EFTEM)
            {
                throw new ArgumentException($"'{text}' is no mode: TEM or STEM.");
            }
            var changes = new List<IColumnMode>();
            // The handler can run on the event dispatcher's thread, so every access to the list
            // takes its lock.
            EventHandler<EventArgs<IColumnMode>> record = (s, e) => { lock (changes) { changes.Add(e.Data); } };
            // Subscribing before the change ensures that an event raised while the mode is being
            // set is not missed.
            instrument.Column.ColumnModeChanged += record;
            try
            {
                instrument.Mode = mode;
                // Waits at most EventWait; if no event arrives in that time, the output reads "no
                // change".
                WaitFor(() => { lock (changes) { return changes.Count > 0; } });
            }
            finally
            {
                // Removed in finally so that a failed set leaves no handler behind on the column.
                instrument.Column.ColumnModeChanged -= record;
            }
            lock (changes)
            {
                // Only the last recorded column mode is printed, however many events came.
                Console.WriteLine(changes.Count == 0 ? "column mode changed: no change" : $"column mode changed: {changes.Last()}");
            }
            Console.WriteLine($"mode: {instrument.Mode}");
            Console.WriteLine($"column mode: {instrument.Column.Mode}");
            Console.WriteLine($"condenser mode: {instrument.Column.Optics.Illumination.CondenserMode}");
        }

        private static void Illumination(IInstrument instrument, string[] a)
        {
            var illumination = instrument.Column.Optics.Illumination;
            // With two arguments, one setting is written before the values are printed; with none,
            // the values are only printed.
            if (a.Length == 2)
            {
                switch (a[0])
                {
                    // The spot size is parsed as an integer and cast to the unsigned index.
                    case "spot": illumination.SpotSizeIndex = (uint)TemOfflineCommand.ParseInt(a[1], "spot size"); break;
                    case "intensity": illumination.Intensity = TemOfflineCommand.ParseDouble(a[1], "intensity"); break;
                    // Shift and tilt parse as doubles and are narrowed to float for SizeF; the
                    // stigmator keeps its PointD.
                    case "shift": illumination.BeamShift = ToSize(ParsePair(a[1], "shift")); break;
                    case "tilt": illumination.BeamAlignmentTilt = ToSize(ParsePair(a[1], "tilt")); break;
                    case "convergence": illumination.BeamConvergence = TemOfflineCommand.ParseDouble(a[1], "convergence"); break;
                    case "focus": illumination.StemFocus = TemOfflineCommand.ParseDouble(a[1], "focus"); break;
                    case "stigmator": illumination.CondenserStigmator = ParsePair(a[1], "stigmator"); break;
                    // An unknown setting throws ArgumentException, so Program prints the usage and
                    // returns 2 after the instrument is cleaned up.
                    default: throw new ArgumentException("illumination sets spot, intensity, shift, tilt, convergence, focus or stigmator.");
                }
            }
            var spotSizes = illumination.GetSpotSizeRange();
            Console.WriteLine($"spot size: {illumination.SpotSizeIndex} (range {spotSizes})");
            Console.WriteLine(string.Format(Invariant, "intensity: {0:G6}", illumination.Intensity));
            Console.WriteLine($"beam shift: {Format(illumination.BeamShift)} m");
            Console.WriteLine($"beam tilt: {Format(illumination.BeamAlignmentTilt)} rad");
            Console.WriteLine(string.Format(Invariant, "convergence: {0:G6} rad (range {1})", illumination.BeamConvergence, illumination.BeamConvergenceRange));
            Console.WriteLine(string.Format(Invariant, "STEM focus: {0:G6}", illumination.StemFocus));
            // A stigmator the illumination lacks prints as "none" and is never read.
            Console.WriteLine($"condenser stigmator: {(illumination.HasCondenserStigmator ? Format(illumination.CondenserStigmator) : "none")}");
            Console.WriteLine($"gun stigmator: {(illumination.HasGunStigmator ? Format(illumination.GunStigmator) : "none")}");
            Console.WriteLine($"illumination mode: {illumination.IlluminationMode}, probe {illumination.ProbeMode}, condenser mode {illumination.CondenserMode}");
            // The runtime type name shows which implementation of the illumination the instrument
            // supplied.
            Console.WriteLine($"implementation: {illumination.GetType().Name}");
        }

        private static void Optics(IInstrument instrument, string[] a)
        {
            var optics = instrument.Column.Optics;
            if (a.Length == 2)
            {
                switch (a[0])
                {
                    case "save":
                        // SaveAlignmentsToFile returns a Uri; its LocalPath is the file path
                        // printed.
                        Console.WriteLine($"alignments saved: {optics.SaveAlignmentsToFile(a[1]).LocalPath}");
                        break;
                    case "load":
                        optics.LoadAlignmentsFromFile(a[1]);
                        Console.WriteLine($"alignments loaded: {a[1]}");
                        break;
                    case "normalize":
                        // "condenser,objective" combines both flags into one value, which is
                        // passed in a single call.
                        var lenses = ParseLenses(a[1]);
                        optics.NormalizeLenses(lenses);
                        Console.WriteLine($"normalized: {lenses}");
                        break;
                    case "auto-normalize":
                        // Only the exact lowercase "on" or "off" is accepted. Anything else throws
                        // from inside the conditional before the property is set.
                        optics.AutoNormalizeEnabled = a[1] == "on" ? true : a[1] == "off" ? false : throw new ArgumentException("auto-normalize takes on or off.");
                        break;
                    default:
                        throw new ArgumentException("optics takes save NAME, load NAME, normalize LENSES or auto-normalize on|off.");
                }
            }
            // After any change, the folder, energy filter and auto-normalize state are printed, so
            // a bare "optics" only reports them.
            var energyFilter = optics.EnergyFilter;
            Console.WriteLine($"alignments folder: {optics.GetAlignmentsFolder()}");
            Console.WriteLine($"energy filter: {energyFilter.Name} ({energyFilter.GetType().Name}, {(energyFilter.IsAvailable ? "available" : "not available")})");
            Console.WriteLine($"auto-normalize: {(optics.AutoNormalizeEnabled ? "on" : "off")}");
        }

        private static void Detectors(IInstrument instrument)
        {
            var detectors = instrument.Detectors;
            Console.WriteLine("cameras:");
            foreach (var camera in detectors.Cameras)
            {
                // The insertion state is shown only for cameras that can be inserted.
                Console.WriteLine($"  {camera.Name} ({camera.CommercialName}, {camera.Id}, {camera.Location}): {(camera.Properties.Insertable ? (camera.IsInserted ? "inserted" : "retracted") : "not insertable")}");
            }
            Console.WriteLine("stem detectors:");
            foreach (var detector in detectors.StemDetectors)
            {
                Console.WriteLine(string.Format(Invariant, "  {0} ({1}): gain {2} in {3}, offset {4} in {5}", detector.Name, detector.Id, detector.Gain, detector.GetGainRange(), detector.Offset, detector.GetOffsetRange()));
            }
            Console.WriteLine("pixelating detectors: " + (detectors.PixelatingDetectors.Count == 0 ? "none" : string.Join(", ", detectors.PixelatingDetectors.Select(d => d.Name))));
            Console.WriteLine("edx detectors: " + (detectors.EdxDetectors.Count == 0 ? "none" : string.Join(", ", detectors.EdxDetectors.Select(d => d.Name))));
            // When there is no current camera, this prints "none".
            Console.WriteLine($"current camera: {instrument.Acquisition.CurrentCamera?.Name ?? "none"}");
        }

        private static void Screen(IInstrument instrument, string text)
        {
            // The text is mapped before the screen is touched, so a bad value changes nothing.
            ScreenPosition position;
            switch (text)
            {
                case "insert": position = ScreenPosition.Inserted; break;
                case "retract": position = ScreenPosition.Retracted; break;
                default: throw new ArgumentException("screen takes insert or retract.");
            }
            var screen = instrument.Screen;
            // Prints the position before the request, then the position read once after it.
            Console.WriteLine($"screen: {screen.ScreenPosition}");
            screen.SetScreenPosition(position);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            var reached = screen.ScreenPosition;
            Console.WriteLine(string.Format(Invariant, "screen: {0} (after {1:0.0} s), small screen {2}", reached, watch.Elapsed.TotalSeconds, screen.SmallScreenPosition));
            // The screen current is measured only when the screen reports itself inserted.
            if (reached == ScreenPosition.Inserted)
            {
                Console.WriteLine(string.Format(Invariant, "screen current: {0:G3} A", screen.MeasureScreenCurrent()));
            }
        }

        private static void Vibration(IInstrument instrument, string text)
        {
            var manager = instrument.VibrationManager;
            var states = new List<VibrationState>();
            // Records each state change under a lock, because events can come from another thread.
            EventHandler<EventArgs<VibrationState>> record = (s, e) => { lock (states) { states.Add(e.Data); } };
            manager.StateChanged += record;
            try
            {
                Console.WriteLine($"vibration: {manager.State}");
                switch (text)
                {
                    case "prepare":
                        // prepare and avoid start the transition and wait up to 10 seconds for it;
                        // allow does not wait.
                        manager.StartPrepareToAvoidVibration();
                        manager.WaitForPrepareToAvoidVibration(TimeSpan.FromSeconds(10));
                        break;
                    case "avoid":
                        manager.StartAvoidVibration();
                        manager.WaitForAvoidVibration(TimeSpan.FromSeconds(10));
                        break;
                    case "allow":
                        manager.AllowVibration();
                        break;
                    default:
                        throw new ArgumentException("vibration takes prepare, avoid or allow.");
                }
                // After the request, waits up to EventWait for the last recorded event to match
                // the state now reported. If that event arrives in time, the printed sequence ends
                // with it.
                var state = manager.State;
                WaitFor(() => { lock (states) { return states.LastOrDefault() == state; } });
            }
            finally
            {
                manager.StateChanged -= record;
            }
            lock (states)
            {
                // Prints every recorded state in order, joined with " > ".
                Console.WriteLine($"vibration: {string.Join(" > ", states)}");
            }
            Console.WriteLine($"vibration avoided: {(manager.IsVibrationAvoided ? "yes" : "no")}; automatic avoidance: {(manager.IsAutomaticAvoidVibrationEnabled ? "on" : "off")}");
        }

        /// <summary>The server's text for an error code, and what a COM error of the code says as the instrument reports it.</summary>
        private static void Error(string text)
        {
            // Accepts hex after a case-insensitive 0x, or a signed decimal. A hex value above
            // 7FFFFFFF wraps to a negative int, so 0x8004FFFB and -2147155973 give the same code.
            int code;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? !int.TryParse(text.Substring(2), NumberStyles.HexNumber, Invariant, out code)
                : !int.TryParse(text, NumberStyles.Integer, Invariant, out code))
            {
                throw new ArgumentException($"'{text}' is no error code (0x8004FFFB or -2147155973).");
            }
            // X8 prints the code as eight hex digits, so -2147155973 prints as 0x8004FFFB.
            Console.WriteLine($"0x{code:X8}: {ErrorCodes.GetDescription(code)}");
            // Builds a COMException with no message and the given code, then prints the text that
            // OverrideCOMMessage produces for it with "Request".
            Console.WriteLine($"as a server error of a request: {new COMException(null, code).OverrideCOMMessage("Request")}");
        }

        /// <summary>
        /// Polls every 10 ms until the condition holds or EventWait has passed, without saying
        /// which happened; callers inspect what they recorded afterwards. The condition is checked
        /// at least once.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (!condition() && watch.Elapsed < EventWait)
            {
                Thread.Sleep(10);
            }
        }

        private static Lenses ParseLenses(string text)
        {
            // Starts empty and ORs in each named group; names are matched ignoring case.
            var lenses = Lenses.None;
            foreach (var name in text.Split(','))
            {
                // None is rejected explicitly. An empty text splits into one empty name, which
                // fails to parse and is rejected too.
                if (!Enum.TryParse(name, true, out Lenses group) || group == Lenses.None)
                {
                    throw new ArgumentException($"'{name}' is no lens group: condenser, objective, projector or all.");
                }
                lenses |= group;
            }
            return lenses;
        }

        /// <summary>
        /// Both overloads print the pair with six significant digits in the invariant culture.
        /// </summary>
        private static string Format(SizeF size) => string.Format(Invariant, "{0:G6}, {1:G6}", size.Width, size.Height);

        private static string Format(PointD point) => string.Format(Invariant, "{0:G6}, {1:G6}", point.X, point.Y);

        /// <summary>
        /// Narrows each coordinate from double to float.
        /// </summary>
        private static SizeF ToSize(PointD point) => new SizeF((float)point.X, (float)point.Y);

        private static PointD ParsePair(string text, string what)
        {
            // "1e-6,2e-6" gives PointD(1e-6, 2e-6), while text with one part or three parts is
            // rejected. Each part goes through TemOfflineCommand.ParseDouble, with what passed as
            // the value's name.
            var parts = text.Split(',');
            if (parts.Length != 2)
            {
                throw new ArgumentException($"{what} takes X,Y.");
            }
            return new PointD(TemOfflineCommand.ParseDouble(parts[0], what), TemOfflineCommand.ParseDouble(parts[1], what));
        }
    }
}
