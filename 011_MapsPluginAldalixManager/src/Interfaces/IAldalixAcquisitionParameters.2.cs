namespace Maps.Plugin.Aldalix.Manager.Interfaces
{
    using System.ComponentModel;
    using Maps.Plugins.Interfaces;

    using SydaLia.Net;
    using Rendario.Applications.Perseus.Base.Types;
    using System.Collections.Generic;

    /// <summary>
    /// The Aldalix Acquisition Paramaters used for each tileLayer.
    /// Note: Usually the parameters that can change between the tileLayer,
    /// but for simplicity we currently store the template only.
    /// </summary>
    public interface IAldalixAcquisitionParameters : IAcquisitionParameters, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets the Resolution.
        /// </summary>
        ScanResolution Resolution { get; set; }

        /// <summary>
        /// Gets or sets the number of frames to average.
        /// </summary>
        int FrameCount { get; set; }

        /// <summary>
        /// Gets or sets the detector.
        /// </summary>
        DetectorMode Detector { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use Active Pixel Interpolation. 
        /// </summary>
        bool Hdr { get; set; }

        /// <summary>
        /// Gets or sets the Horizontal Field Width.
        /// </summary>
        double Hfw { get; set; }

        /// <summary>
        /// Gets or sets the high voltage... LV is probably not necessary.
        /// </summary>
        double HighVoltage { get; set; }

        /// <summary>
        /// Gets or sets the apreture size.
        /// </summary>
        double SpotSize { get; set; }

        /// <summary>
        /// Gets or sets the contrast.
        /// </summary>
        double Contrast { get; set; }

        /// <summary>
        /// Gets or sets the brightness.
        /// </summary>
        double Brightness { get; set; }

        /// <summary>
        /// Gets or sets the Focus Settings.
        /// </summary>
        IFocusSettings FocusSettings { get; set; }

        /// <summary>
        /// Gets or sets the Auto Functions Settings.
        /// </summary>
        IList<AutoFunctionSettings> AutoFunctionsSettings { get; set; }

        /// <summary>
        /// Gets or sets the Auto Function SelectedTiles LIsts.
        /// </summary>
        IList<ISelectedTileList> AutoFunctionSelectedTileLists { get; set; }

        /// <summary>
        /// Applies the scan parameters to the object.
        /// </summary>
        /// <param name="scanParams">Scan parameters that should be applied.</param>
        void CopyFromScanParams(ScanParams scanParams);

        /// <summary>
        /// Copies the properties of the current object to the scan parameters.
        /// </summary>
        /// <param name="scanParams">Destination.</param>
        ScanParams CopyToScanParams(ScanParams scanParams);
    }
}
