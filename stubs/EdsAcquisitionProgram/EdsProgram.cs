// Stands in for the running EDS acquisition program (Velox) behind its COM server ExternalControlLib:
// the acquisition setup its user left in it (scan size in pixels, pixel size, dwell time, frames,
// the elements picked) and one STEM EDS raster acquisition at a time. There is no microscope: the
// specimen is a fixed pattern of element concentrations over the stage, and an acquisition samples
// it around the stage position it is given (custom fields Stage.MapsX/Y, in nanometres). It scans
// line by line for as long as the dwell time says, then writes into the experiment folder, per
// element and quantification mode picked, an element map "<experiment> <element> <mode>.tif"
// (integrated counts as 16-bit, net counts and weight/atomic fractions as 32-bit float, with the
// program's private tags 65450–65452: pixels per centimetre in X and Y, unit centimetre) and its
// metadata "<experiment> <element> <mode>.xml" (scan size, pixel size, dwell, frames, detector, the
// element, its lines and colour, the mode and the custom fields given).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;
using BitMiracle.LibTiff.Classic;

namespace ExternalControlLib
{
    public sealed class EdsProgram
    {
        private const int E_FAIL = unchecked((int)0x80004005);
        private const int E_INVALIDARG = unchecked((int)0x80070057);

        /// <summary>Counts a pixel gives per second of dwell from a pure element.</summary>
        private const double CountRate = 5e6;

        private static readonly TiffTag DeltaXTag = (TiffTag)65450;
        private static readonly TiffTag DeltaYTag = (TiffTag)65451;
        private static readonly TiffTag ResolutionUnitTag = (TiffTag)65452;

        /// <summary>The elements the program can pick: atomic weight and the line family it quantifies.</summary>
        private static readonly Dictionary<string, (double Weight, string Lines)> PeriodicTable = new Dictionary<string, (double, string)>
        {
            ["B"] = (10.81, "K"), ["C"] = (12.011, "K"), ["N"] = (14.007, "K"), ["O"] = (15.999, "K"), ["F"] = (18.998, "K"),
            ["Na"] = (22.990, "K"), ["Mg"] = (24.305, "K"), ["Al"] = (26.982, "K"), ["Si"] = (28.085, "K"), ["P"] = (30.974, "K"),
            ["S"] = (32.06, "K"), ["Cl"] = (35.45, "K"), ["K"] = (39.098, "K"), ["Ca"] = (40.078, "K"), ["Ti"] = (47.867, "K"),
            ["V"] = (50.942, "K"), ["Cr"] = (51.996, "K"), ["Mn"] = (54.938, "K"), ["Fe"] = (55.845, "K"), ["Co"] = (58.933, "K"),
            ["Ni"] = (58.693, "K"), ["Cu"] = (63.546, "K"), ["Zn"] = (65.38, "K"), ["Ga"] = (69.723, "K"), ["As"] = (74.922, "K"),
            ["Zr"] = (91.224, "L"), ["Mo"] = (95.95, "L"), ["Ag"] = (107.87, "L"), ["Sn"] = (118.71, "L"), ["W"] = (183.84, "L"),
            ["Pt"] = (195.08, "L"), ["Au"] = (196.97, "L"), ["Pb"] = (207.2, "M"),
        };

        private static readonly uint[] Colors = { 0xFFFF0000, 0xFF00FF00, 0xFF0000FF, 0xFFFFFF00, 0xFFFF00FF, 0xFF00FFFF, 0xFFFF8000, 0xFF8000FF };

        /// <summary>The quantification mode bits a client sets and the names the results carry.</summary>
        private static readonly (uint Bit, string Name)[] Modes = { (1, "Int"), (2, "Net"), (4, "Wt"), (8, "At") };

        private static EdsProgram running;

        private readonly ManualResetEvent stopRequested = new ManualResetEvent(false);
        private Thread acquisition;
        private string stopReason;

        private EdsProgram(int scanSize, double pixelSize, double dwellTime, int frames, string[] elements)
        {
            ScanSize = scanSize;
            PixelSize = pixelSize;
            DwellTime = dwellTime;
            Frames = frames;
            Elements = elements;
        }

        internal static EdsProgram Running => running;

        internal int ScanSize { get; }

        internal double PixelSize { get; }

        internal double DwellTime { get; }

        internal int Frames { get; }

        internal string[] Elements { get; }

        internal bool HasExited { get; private set; }

        internal bool IsAcquiring => acquisition != null && acquisition.IsAlive;

        /// <summary>Seconds a raster takes with the setup: every pixel of every frame for the dwell time.</summary>
        internal double AcquisitionTime => (double)ScanSize * ScanSize * DwellTime * Frames;

        /// <summary>Available once the setup has elements picked for the EDS detector.</summary>
        internal ControlState ControlState => Elements.Length > 0 ? ControlState.ControlState_Available : ControlState.ControlState_Unavailable;

        /// <summary>Starts the program with the setup given, in place of one already running.</summary>
        public static EdsProgram Start(int scanSize, double pixelSize, double dwellTime, int frames, params string[] elements)
        {
            if (scanSize <= 0 || pixelSize <= 0 || dwellTime <= 0 || frames <= 0)
            {
                throw new ArgumentException("The scan size, pixel size, dwell time and frames must be positive.");
            }
            string unknown = elements.FirstOrDefault(e => !PeriodicTable.ContainsKey(e));
            if (unknown != null)
            {
                throw new ArgumentException($"Unknown element '{unknown}'.");
            }
            running?.Exit();
            return running = new EdsProgram(scanSize, pixelSize, dwellTime, frames, elements);
        }

        /// <summary>Ends the program; a running acquisition ends with it, without an event.</summary>
        public void Exit()
        {
            HasExited = true;
            stopRequested.Set();
            acquisition?.Join();
            if (running == this)
            {
                running = null;
            }
        }

        internal void Start(ExternalControl client, AcquisitionType acquisitionType, AcquisitionSettingsCollection settings, CustomFields customFields,
            string experimentPath, string experimentName, string outputType)
        {
            if (IsAcquiring)
            {
                throw new COMException("An acquisition is running.", E_FAIL);
            }
            if (acquisitionType != AcquisitionType.AcquisitionType_Stem_Eds_Raster)
            {
                throw new COMException($"{acquisitionType} is not supported.", E_INVALIDARG);
            }
            if (outputType != "tiff16")
            {
                throw new COMException($"Unknown output type '{outputType}'.", E_INVALIDARG);
            }
            if (ControlState != ControlState.ControlState_Available)
            {
                throw new COMException("No element is selected for the EDS detector.", E_FAIL);
            }
            uint modes = settings.Items.OfType<IEdsAcquisitionSettings>().Select(s => s.QuantificationModes).FirstOrDefault();
            string[] modeNames = Modes.Where(m => (modes & m.Bit) != 0).Select(m => m.Name).ToArray();
            if (modeNames.Length == 0)
            {
                throw new COMException("No quantification mode is selected.", E_INVALIDARG);
            }

            var fields = new Dictionary<string, object>(customFields.Values);
            stopReason = null;
            stopRequested.Reset();
            acquisition = new Thread(() => Acquire(client, acquisitionType, fields, experimentPath, experimentName, modeNames)) { IsBackground = true };
            acquisition.Start();
        }

        internal void Stop(string reason)
        {
            if (IsAcquiring)
            {
                stopReason = reason;
                stopRequested.Set();
            }
        }

        internal void FinalizeExperiment()
        {
            if (IsAcquiring)
            {
                throw new COMException("An acquisition is running.", E_FAIL);
            }
        }

        private void Acquire(ExternalControl client, AcquisitionType acquisitionType, Dictionary<string, object> fields,
            string experimentPath, string experimentName, string[] modeNames)
        {
            var lineTime = TimeSpan.FromSeconds(ScanSize * DwellTime);
            int lines = ScanSize * Frames;
            for (int line = 1; line <= lines; line++)
            {
                if (stopRequested.WaitOne(lineTime))
                {
                    if (stopReason != null)
                    {
                        client.OnAcquisitionError(acquisitionType, stopReason);
                    }
                    return;
                }
                client.OnUpdateProgress(acquisitionType, (double)line / lines);
            }

            try
            {
                Directory.CreateDirectory(experimentPath);
                double[][] concentrations = Elements.Select(e => Concentrations(e, Position(fields, "Stage.MapsX"), Position(fields, "Stage.MapsY"))).ToArray();
                for (int i = 0; i < Elements.Length; i++)
                {
                    foreach (string mode in modeNames)
                    {
                        string file = Path.Combine(experimentPath, $"{experimentName} {Elements[i]} {mode}");
                        WriteMap(file + ".tif", mode, Map(mode, i, concentrations));
                        WriteMetadata(file + ".xml", Elements[i], mode, Colors[i % Colors.Length], fields);
                    }
                }
            }
            catch (Exception ex)
            {
                client.OnAcquisitionError(acquisitionType, ex.Message);
                return;
            }
            client.OnAcquisitionStopped(acquisitionType);
        }

        private static double Position(Dictionary<string, object> fields, string name) =>
            fields.TryGetValue(name, out object value) ? Convert.ToDouble(value, CultureInfo.InvariantCulture) * 1e-9 : 0;

        /// <summary>
        /// The specimen's share of the element at each pixel around the stage position: 0.05 to 1, in
        /// stripes of a period (50 to 350 nm) and direction of the element's own.
        /// </summary>
        private double[] Concentrations(string element, double stageX, double stageY)
        {
            int index = PeriodicTable.Keys.ToList().IndexOf(element);
            double period = 50e-9 * (1 + index % 7);
            double angle = index * 0.7;
            var values = new double[ScanSize * ScanSize];
            for (int v = 0; v < ScanSize; v++)
            {
                for (int u = 0; u < ScanSize; u++)
                {
                    double x = stageX + (u - ScanSize / 2.0) * PixelSize;
                    double y = stageY + (v - ScanSize / 2.0) * PixelSize;
                    double phase = 2 * Math.PI * (x * Math.Cos(angle) + y * Math.Sin(angle)) / period;
                    values[v * ScanSize + u] = 0.05 + 0.95 * (0.5 + 0.5 * Math.Sin(phase + index));
                }
            }
            return values;
        }

        /// <summary>
        /// Int: the counts in the element's window, background (a tenth of a pure element's) included;
        /// Net: the counts less the background; Wt: the element's share of the weight; At: its share of
        /// the atoms.
        /// </summary>
        private double[] Map(string mode, int element, double[][] concentrations)
        {
            double pure = CountRate * DwellTime * Frames;
            var map = new double[concentrations[element].Length];
            for (int p = 0; p < map.Length; p++)
            {
                double c = concentrations[element][p];
                double total = concentrations.Sum(e => e[p]);
                double atoms = Enumerable.Range(0, Elements.Length).Sum(e => concentrations[e][p] / PeriodicTable[Elements[e]].Weight);
                switch (mode)
                {
                    case "Int":
                        map[p] = Math.Min(65535, Math.Round((c + 0.1) * pure));
                        break;
                    case "Net":
                        map[p] = c * pure;
                        break;
                    case "Wt":
                        map[p] = c / total;
                        break;
                    default:
                        map[p] = c / PeriodicTable[Elements[element]].Weight / atoms;
                        break;
                }
            }
            return map;
        }

        private void WriteMap(string path, string mode, double[] map)
        {
            bool counts = mode == "Int";
            Tiff.TiffExtendProc parent = Tiff.SetTagExtender(tif =>
            {
                tif.MergeFieldInfo(new[]
                {
                    new TiffFieldInfo(DeltaXTag, 1, 1, TiffType.RATIONAL, FieldBit.Custom, false, false, "XPixelsPerUnit"),
                    new TiffFieldInfo(DeltaYTag, 1, 1, TiffType.RATIONAL, FieldBit.Custom, false, false, "YPixelsPerUnit"),
                    new TiffFieldInfo(ResolutionUnitTag, 1, 1, TiffType.SHORT, FieldBit.Custom, false, false, "ResolutionUnit"),
                }, 3);
            });
            try
            {
                using (Tiff tiff = Tiff.Open(path, "w"))
                {
                    tiff.SetField(TiffTag.IMAGEWIDTH, ScanSize);
                    tiff.SetField(TiffTag.IMAGELENGTH, ScanSize);
                    tiff.SetField(TiffTag.SAMPLESPERPIXEL, 1);
                    tiff.SetField(TiffTag.BITSPERSAMPLE, counts ? 16 : 32);
                    tiff.SetField(TiffTag.SAMPLEFORMAT, counts ? SampleFormat.UINT : SampleFormat.IEEEFP);
                    tiff.SetField(TiffTag.PHOTOMETRIC, Photometric.MINISBLACK);
                    tiff.SetField(TiffTag.PLANARCONFIG, PlanarConfig.CONTIG);
                    tiff.SetField(TiffTag.ROWSPERSTRIP, ScanSize);
                    tiff.SetField(DeltaXTag, 0.01 / PixelSize);
                    tiff.SetField(DeltaYTag, 0.01 / PixelSize);
                    tiff.SetField(ResolutionUnitTag, (short)3);
                    int bytes = counts ? 2 : 4;
                    var row = new byte[ScanSize * bytes];
                    for (int v = 0; v < ScanSize; v++)
                    {
                        for (int u = 0; u < ScanSize; u++)
                        {
                            double value = map[v * ScanSize + u];
                            byte[] sample = counts ? BitConverter.GetBytes((ushort)value) : BitConverter.GetBytes((float)value);
                            Buffer.BlockCopy(sample, 0, row, u * bytes, bytes);
                        }
                        tiff.WriteScanline(row, v);
                    }
                }
            }
            finally
            {
                Tiff.SetTagExtender(parent);
            }
        }

        private void WriteMetadata(string path, string element, string mode, uint color, Dictionary<string, object> fields)
        {
            string Number(double value) => value.ToString("R", CultureInfo.InvariantCulture);
            XElement Property(string key, object value) =>
                new XElement("CustomProperties", new XAttribute("key", key), new XAttribute("value", Convert.ToString(value, CultureInfo.InvariantCulture)));

            new XElement("Metadata",
                new XElement("ScanSettings",
                    new XElement("ScanSize", new XElement("Width", ScanSize), new XElement("Height", ScanSize)),
                    new XElement("DwellTime", Number(DwellTime))),
                new XElement("BinaryResult",
                    new XElement("PixelSize", new XElement("X", Number(PixelSize)), new XElement("Y", Number(PixelSize))),
                    new XElement("FilterFrameCount", Frames),
                    new XElement("Detector", "EDS")),
                new XElement("CustomPropertyGroup",
                    Property("Velox.Element.Symbol", element),
                    Property("Velox.QuantificationMode", mode),
                    Property("Velox.Element.EnergyLines", PeriodicTable[element].Lines),
                    Property("Velox.Element.Color", color),
                    fields.Select(f => Property(f.Key, f.Value))))
                .Save(path);
        }
    }
}
