// Stands in for the TEM instrument server (IOM4) and the microscope behind it. The instrument code creates the
// server's connection object as IomCoreRCW.Instrument4ConnectionClass, which creates the type named by the app
// setting "IomCoreRCW.Instrument4ConnectionClass": this assembly's TemMicroscope.Instrument4Connection. Every
// connection of the process reaches the same simulated microscope (as every client of a server reaches its one
// instrument). Its server version comes from the app setting "TemMicroscope.ServerVersion" (default 7.15.0.50000);
// a restart with another version (Restart) gives a new microscope. The microscope keeps the state its callers set,
// refuses values outside its ranges with the server's error codes (COMException with the HRESULT and no text of its
// own), and raises the events of the interfaces it implements (C# events and, for the stage, connection points).
using System;
using System.Configuration;
using System.Linq;
using System.Runtime.InteropServices;
using IomCoreRCW;

namespace TemMicroscope
{
    /// <summary>The server's connection object: Connect attaches to the microscope, Instrument hands it out.</summary>
    [ComVisible(true)]
    public sealed class Instrument4Connection : IInstrument4Connection
    {
        private Microscope _microscope;

        public void Connect()
        {
            _microscope = Microscope.Current;
        }

        public IInstrument4 Instrument => _microscope ?? throw Errors.Com(Errors.CO_E_OBJNOTCONNECTED);
    }

    /// <summary>The server's error codes (HRESULTs) the microscope answers with.</summary>
    public static class Errors
    {
        public const int E_NOTIMPL = unchecked((int)0x80004001);
        public const int E_INVALIDARG = unchecked((int)0x80070057);
        public const int E_OUT_OF_RANGE = unchecked((int)0x8004FFFB);
        public const int E_NOT_SUPPORTED = unchecked((int)0x8004FFFC);
        public const int E_NOT_ALLOWED = unchecked((int)0x8004FFFF);
        public const int E_NOT_PRESENT = unchecked((int)0x80050003);
        public const int CO_E_OBJNOTCONNECTED = unchecked((int)0x800401FD);

        /// <summary>A COM error with the code alone, as the server raises it.</summary>
        public static COMException Com(int hresult) => new COMException(null, hresult);

        public static void CheckRange(double value, double minimum, double maximum)
        {
            if (double.IsNaN(value) || value < minimum || value > maximum)
            {
                throw Com(E_OUT_OF_RANGE);
            }
        }
    }

    /// <summary>
    /// The simulated microscope: a three-condenser TEM with STEM, a field emission gun, a stage loaded by
    /// hand, fluorescent screens, an energy filter, vibration isolation and a vacuum system; no autoloader,
    /// no automatic apertures, no beam stopper, no monochromator.
    /// </summary>
    public sealed class Microscope : IInstrument4, IInstrument4_4, IInstrumentDetectors
    {
        public const string ServerVersionSetting = "TemMicroscope.ServerVersion";
        public const string DefaultServerVersion = "7.15.0.50000";

        private static readonly object StartLock = new object();
        private static Microscope _current;

        private readonly Column _column;
        private readonly object[] _cameras;
        private readonly object[] _cameras2;
        private readonly object[] _stemDetectors;

        private Microscope(string serverVersion)
        {
            ServerVersion = Version.Parse(serverVersion).ToString();
            var configuration = new CommercialConfiguration(ServerVersion);
            CommercialInfo = configuration;
            Source = new Source();
            Optics = new Optics(configuration.ProductFamily);
            _column = new Column(new OpticsColumn(configuration), Optics, Source, new Stage());
            FluScreens = new FluScreens(Optics, Source);
            _cameras = new object[] { new LegacyCamera("Flucam") };
            _cameras2 = new object[]
            {
                new Camera("BM-Ceta", "Ceta", insertable: true),
                new Camera("BM-Orius", "Orius", insertable: false),
                new Camera("Flucam", "Flucam", insertable: true)
            };
            _stemDetectors = new object[] { new StemDetector("HAADF"), new StemDetector("DF2"), new StemDetector("BF") };
        }

        /// <summary>The microscope of the server, started with the version of the app setting on first use.</summary>
        public static Microscope Current
        {
            get
            {
                lock (StartLock)
                {
                    return _current ?? (_current = new Microscope(ConfigurationManager.AppSettings[ServerVersionSetting] ?? DefaultServerVersion));
                }
            }
        }

        /// <summary>Restarts the server with the version given: a new microscope in its initial state.</summary>
        public static Microscope Restart(string serverVersion)
        {
            lock (StartLock)
            {
                return _current = new Microscope(serverVersion);
            }
        }

        public string ServerVersion { get; }

        public Source Source { get; }

        public Optics Optics { get; }

        public IColumn3 Column => _column;

        public object EnergyFilter { get; } = new EnergyFilter("Energy filter");

        public IInstrumentDetectors Detectors => this;

        public object AutoLoader => null;

        public object IntegratedVibrationIsolationSystem { get; } = new VibrationIsolation();

        public object CommercialInfo { get; }

        public object Scan { get; } = new Scan();

        public object Vacuum { get; } = new Vacuum();

        public IomFluscreenRCW.IFluScreens FluScreens { get; }

        public object CmosProtector { get; } = new CmosProtector();

        public object UserDoorHatch => null;

        public object Acquisition { get; } = new AcquisitionObjectModel();

        object[] IInstrumentDetectors.Cameras => _cameras.ToArray();

        object[] IInstrumentDetectors.Cameras2 => _cameras2.ToArray();

        object[] IInstrumentDetectors.Stem => _stemDetectors.ToArray();

        object[] IInstrumentDetectors.Edx => new object[0];
    }

    /// <summary>The acquisition object model: this microscope has no devices that synchronise with the scan, nor storage of its own.</summary>
    public sealed class AcquisitionObjectModel : IomAcquisitionConnectionRCW.IAcquisitionObjectmodel2
    {
        public object[] FindDevices(ref Guid iid) => new object[0];
    }
}
