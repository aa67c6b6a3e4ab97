namespace Maps.Plugin.Aldalix.Manager.Interfaces
{
    using System.ComponentModel;
    using Maps.Plugins.Interfaces;

    /// <summary>
    /// Aldalix Acquisition Paramaters for a tile set template. Based on the generic <see cref="IAldalixAcquisitionParameters">interface</see>
    /// it adds a specialization that indicates which parameters should be used in the template.
    /// </summary>
    public interface IAldalixTemplateAcquisitionParamaters : IAldalixAcquisitionParameters, IAcquisitionParameters, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or sets a value indicating whether to use Hfw.
        /// </summary>
        bool UseHfw { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use Resolution.
        /// </summary>
        bool UseScanResolution { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use Frame Count.
        /// </summary>
        bool UseFrameCount { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use Detector.
        /// </summary>
        bool UseDetector { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use Active Pixel Interpolation. 
        /// </summary>
        bool UseHdr { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use High voltage.
        /// </summary>
        bool UseHighVoltage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use Apreture size.
        /// </summary>
        bool UseSpotSize { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use Contrast.
        /// </summary>
        bool UseContrast { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to use Brightness.
        /// </summary>
        bool UseBrightness { get; set; }
    }
}
