/*
 * Supplies the simulated instrument configuration. Most members return constants, several forward
 * to OfflineConfiguration on every read, and two values, STEM availability and the condenser lens
 * system, are copied from OfflineConfiguration once at construction. StemAvailable can also be set
 * afterwards, so it may differ from OfflineConfiguration.StemAvailable.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
namespace Rendario.Applications.Common.Omp.Offline
{
    using Types = Rendario.Applications.Common.Omp.Interface.Types;
    internal class Configuration : OmpBaseOffline, IConfiguration
    {

        public Configuration()
        {
            SetInitialConfiguration();
        }

        #region IConfiguration Members

        public CompuStagePiezoConfiguration CompuStagePiezoConfiguration
        {
            get { return CompuStagePiezoConfiguration.TwoAxis; }
        }

        public CondenserLensSystem CondenserLensSystem
        {
            get { return _condenserLensSystem; }
        }

        public bool EdxAvailable
        {
            get { return false; }
        }

        public FegType Feg
        {
            get { return FegType.UHT; }
        }

        public bool FlucamAvailable
        {
            get { return true; }
        }

        public bool ImageCorrectorAvailable
        {
            get { return false; }
        }

        public bool MonochromatorAvailable
        {
            get { return false; }
        }

        /// <summary>
        /// Read from OfflineConfiguration on each access, so a change there is seen at once, unlike
        /// StemAvailable.
        /// </summary>
        public bool PhasePlateAvailable
        {
            get { return OfflineConfiguration.PhasePlateAvailable; }
        }

        public bool AutomaticAperturesAvailable { get { return true; } }

        public bool ProbeCorrectorAvailable
        {
            get { return false; }
        }

        public MicroscopeType ProductFamily
        {
            get { return OfflineConfiguration.ProductFamily; }
        }

        public Types.SystemType SystemType
        {
            get { return OfflineConfiguration.SystemType; }
        }

        public string ProductId
        {
            get { return "12345"; }
        }

        public string ProductName
        {
            get { return OfflineConfiguration.ProductName; }
        }


        public string ProductVersion
        {
            get { return "1.0"; }
        }

        /// <summary>
        /// Assigned only by SetInitialConfiguration, so it keeps the value that
        /// OfflineConfiguration had when this object was built.
        /// </summary>
        private CondenserLensSystem _condenserLensSystem;

        public bool StemAvailable
        {
            get { return _isStemAvailable; }
            set { _isStemAvailable = value; }
        }

        private void SetInitialConfiguration()
        {
            _isStemAvailable = OfflineConfiguration.StemAvailable;
            _condenserLensSystem = OfflineConfiguration.CondenserLensSystem;
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this true is always replaced by
        /// OfflineConfiguration.StemAvailable in SetInitialConfiguration.
        /// </summary>
        private bool _isStemAvailable = true;


        public Version TemServerVersion
        {
            get { return new Version(7, 7); }
        }

        public bool HealthMonitoringAvailable
        {
            get
            {
                return false;
            }
        }

        public bool IsIntegratedVibrationIsolationSystemConfigured
        {
            get { return false; }
        }

        public bool AutomatedCryoBoxAvailable
        {
            get { return true; }
        }

        public bool AutoloaderAvailable
        {
            get { return OfflineConfiguration.AutoloaderAvailable; }
        }

        public string InstrumentSerial => "offline";

        public ObjectiveLensType ObjectiveLensType => ObjectiveLensType.High_Res_Pole;

        public bool IsLorentzModeAvailable => false;

        public bool IsMonochromatorAvailable => OfflineConfiguration.MonochromatorAvailable;

        public Types.StageType StageType => Types.StageType.AutoloaderCompuStage;

        #endregion
    }
}
