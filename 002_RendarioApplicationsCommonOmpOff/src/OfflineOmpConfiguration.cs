/*
 * Holds the settings of an offline instrument and reads and writes them as XML with XmlSerializer.
 * Every public property maps to an XML element; the two string lists each map to a wrapper
 * element. Because the serializer constructs the object before filling it, the property
 * initializers supply the value of any element the file leaves out. Load builds an instance from a
 * file path and Save writes the current values, so a saved file reloads to the same settings.
 */
using System.Xml.Serialization;
using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Types;
using System.Xml;
using System.IO;

namespace Rendario.Applications.Common.Omp.Offline
{
    public class OfflineOmpConfiguration
    {
        /**********************************
        * OMP SuperSet, connection to the
        * microscopes
        **********************************/

        #region Microscope product configuration
        [XmlElement()]
        public MicroscopeType ProductFamily { get; set; } = MicroscopeType.Tecnai;
        #endregion
        #region Instrument Configuration
        /// <summary>
        /// Defaults to "Fake_Talos" when the file has no ProductName element.
        /// </summary>
        [XmlElement()]
        public string ProductName { get; set; } = "Fake_Talos";
        [XmlElement()]
        public SystemType SystemType { get; set; } = SystemType.OffLine;

        [XmlElement()]
        public IlluminationMode InitialIlluminationMode { get; set; } = IlluminationMode.uP;
        /// <summary>
        /// With no initializer this is 0.0 unless the file sets it, as is HighVoltage.
        /// </summary>
        [XmlElement()]
        public double ColumnPressure { get; set; }
        [XmlElement()]
        public VacuumStatus InitialOfflineInstrumentVacuumStatus { get; set; } = VacuumStatus.Ready;
        [XmlElement()]
        public ValveState InitialOfflineInstrumentValveState { get; set; } = ValveState.Open;
        /// <summary>
        /// With no initializer, this stays at the enum's zero value when absent from the file, as
        /// do InitialMagnificationSeries, CondenserLensSystem and EnergyFilterType.
        /// </summary>
        [XmlElement()]
        public InstrumentMode InitialInstrumentMode { get; set; }
        [XmlElement()]
        public uint InitialMagnificationIndex { get; set; } = 1;
        /// <summary>
        /// Written as a wrapper element with one string child per entry. It starts as an empty
        /// array rather than null, so code that iterates it still works when the file omits the
        /// element.
        /// </summary>
        [XmlArray()]
        public string[] AvailableCameras { get; set; }=new string[0];
        /// <summary>
        /// With no initializer, this is null unless the file names a camera.
        /// </summary>
        [XmlElement()]
        public string InitialCurrentCamera { get; set; }
        [XmlArray()]
        public string[] AvailableStemDetectors { get; set; } = new string[0];
        /// <summary>
        /// A time in milliseconds with a default of 50; the airlock state-change timeout below
        /// defaults to 5000 ms.
        /// </summary>
        [XmlElement()]
        public int StageMoveTimeoutInMs { get; set; } = 50;
        [XmlElement()]
        public int AirlockTMPStateChangeTimeoutInMs { get; set; } = 5000;
        [XmlElement()]
        public bool StemAvailable { get; set; } = true;
        [XmlElement()]
        public SourceType SourceType { get; set; } = SourceType.Rendario;

        [XmlElement()]
        public MagnificationSeries InitialMagnificationSeries { get; set; }
        [XmlElement()]
        public FegFlashingConfigType AdvicedFegFlashing { get; set; } = FegFlashingConfigType.Random;
        /// <summary>
        /// Interval and both flashing timeouts are in seconds (60, 30 and 15 by default); being
        /// uint, they cannot be negative in a loaded file.
        /// </summary>
        [XmlElement()]
        public uint FegFlashingIntervalInSeconds { get; set; } = 60;
        [XmlElement()]
        public uint HighTemperatureFegFlashingTimeoutInSeconds { get; set; } = 30;
        [XmlElement()]
        public uint LowTemperatureFegFlashingTimeoutInSeconds { get; set; } = 15;
        [XmlElement()]
        public FegType TipType { get; set; } = FegType.FegSTA;
        [XmlElement()]
        public CondenserLensSystem CondenserLensSystem { get; set; }
        [XmlElement()]
        public bool FegFlashingSupported { get; set; }
        /// <summary>
        /// Four flags for high- and low-temperature flashing, split into fails and throws. All
        /// default to false.
        /// </summary>
        [XmlElement()]
        public bool HighTempFlashingFails { get; set; } = false;
        [XmlElement()]
        public bool HighTempFlashingThrows { get; set; } = false;
        [XmlElement()]
        public bool LowTempFlashingFails { get; set; } = false;
        [XmlElement()]
        public bool LowTempFlashingThrows { get; set; } = false;
        [XmlElement()]
        public EnergyFilterType EnergyFilterType { get; set; }
        [XmlElement()]
        public bool ShowInstrumentSettingsForm { get; set; } = false;
        [XmlElement()]
        public bool FakeImagesAddNoise { get; set; } = false;
        [XmlElement()]
        public bool FakeImagesAddBlurr { get; set; } = false;
        [XmlElement()]
        public bool MonochromatorAvailable { get; set; } = false;
        [XmlElement()]
        public MonochromatorState MonochromatorState { get; set; } = MonochromatorState.Off;
        [XmlElement()]
        public bool PhasePlateAvailable { get; set; } = false;
        [XmlElement()]
        public bool SampleLoaderAvailable { get; set; }
        [XmlElement()]
        public bool IsSampleLoaderFullyAutomated { get; set; } = false;
        [XmlElement()]
        public bool AutoloaderAvailable { get; set; } = true;
        [XmlElement()]
        public bool VibrationManagerAvailable { get; set; } = false;
        [XmlElement()]
        public double HighVoltage { get; set; }
        [XmlElement()]
        public bool IsFringeFreeIllumunationModeAvailable { get; set; } = false;
        #endregion

#region Static Loader
        /// <summary>
        /// Opens the file with StreamReader and deserializes it. A missing file, or XML that does
        /// not match this type, makes the call throw. The reader is disposed even when
        /// deserialization throws.
        /// </summary>
        public static OfflineOmpConfiguration Load(string fileName)
        {
            var xs = new XmlSerializer(typeof(OfflineOmpConfiguration));
            using (var sr = new StreamReader(fileName))
            {
                return  (OfflineOmpConfiguration)xs.Deserialize(sr);
            }
        }

        /// <summary>
        /// StreamWriter creates the file or overwrites an existing one, then all public properties
        /// are written, including those still at their defaults.
        /// </summary>
        public void Save(string fileName)
        {
            var xs = new XmlSerializer(typeof(OfflineOmpConfiguration));
            using (var sw = new StreamWriter(fileName))
            {
                xs.Serialize(sw, this);
            }
        }
#endregion
    }
}
