/*
 * Contract for an Aldalix acquisition parameter set that reports changes. It covers scan settings,
 * column values and auto-function settings, along with copying between parameter sets and to and
 * from ScanParams.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugins.Interfaces;
using SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager.Interfaces
{
    public interface IAldalixAcquisitionParameters : IAcquisitionParameters, INotifyPropertyChanged
    {
        // Acquisition
        ScanResolution Resolution { get; set; }
        int FrameCount { get; set; }
        DetectorMode Detector { get; set; }
        bool Hdr { get; set; }

        // VCS Settings
        double Hfw { get; set; }
        double HighVoltage { get; set; }
        double SpotSize { get; set; }
        double Contrast { get; set; }
        double Brightness { get; set; }

        // AutoFunctions
        IFocusSettings FocusSettings { get; set; }
        IList<AutoFunctionSettings> AutoFunctionsSettings { get; set; }
        IList<ISelectedTileList> AutoFunctionSelectedTileLists { get; set; }

        void Clear();

        void CopyFrom(IAcquisitionParameters otherParams);
        /// <summary>
        /// The shown implementation changes nothing when the source is not an Aldalix parameter
        /// set, and with IgnoreFocus set it keeps its own focus settings.
        /// </summary>
        void CopyFrom(IAcquisitionParameters acquisitionParameters, AcquisitionParameterCopyOptions options);

        void ResetAcquisition();

        void AddAutoFunctionSelectedTileList(ISelectedTileList tileList);

        /// <summary>
        /// The shown implementations fill the given instance and return that same instance.
        /// </summary>
        ScanParams CopyToScanParams(ScanParams scanParams);
        void CopyFromScanParams(ScanParams amarParams);

    }
}
