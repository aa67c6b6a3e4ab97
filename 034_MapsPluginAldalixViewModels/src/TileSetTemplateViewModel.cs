/*
 * Edits a tile set template in the view. It wraps an ITileSetTemplate and passes the template's
 * tile layer, plus the limits the tile layer manager computes for it, to the shared edit base. It
 * also exposes the template's acquisition parameters. A set of Use flags chooses which imaging
 * values the template carries, and each flag also switches off the base validation of its value,
 * so an unused value passes any check. Layer limits are forwarded read-only for binding.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Common.Types;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.Interfaces;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    public class TileSetTemplateViewModel : TileSetEditViewModelBase
    {
        /// <summary>
        /// Kept for the factory flag; the constructor reads the template's tile layer, limits and
        /// parameters only once.
        /// </summary>
        private readonly ITileSetTemplate tileSetTemplate;

        /// <summary>
        /// The tile layer and the limits that tileLayerManager computes for this template go to the
        /// base at construction; nothing in this class refreshes them later.
        /// </summary>
        public TileSetTemplateViewModel(ITileSetTemplate tileSetTemplate, AldalixMicroscopeManager microscopeManager,
            AldalixTileLayerManager tileLayerManager, IServiceLocator serviceFactory)
            : base(microscopeManager, tileLayerManager, serviceFactory, tileSetTemplate.TileLayer, 
                tileLayerManager.GetLimits(tileSetTemplate))
        {
            this.tileSetTemplate = tileSetTemplate;
            // If the plugin parameters are not AldalixAcquisitionParameters, the "as" cast leaves
            // AcquisitionParameters null, and Hfw then throws on read or write.
            AcquisitionParameters = tileSetTemplate.PluginParametersObject as AldalixAcquisitionParameters;
        }

        /// <summary>
        /// Views the same parameters object through the template interface. It yields null when
        /// AcquisitionParameters does not implement that interface, and then every Use getter reads
        /// false.
        /// </summary>
        private IAldalixTemplateAcquisitionParamaters TemplateAcquisitionParamaters
            => AcquisitionParameters as IAldalixTemplateAcquisitionParamaters;

        #region General

        public bool IsFactoryTemplate => tileSetTemplate.IsFactory;
        #endregion

        #region Use Acquisition Params 
        /// <summary>
        /// Each Use flag reads through the template interface, with null giving false. Its setter
        /// writes only on a real change, so OnPropertyChanged fires once per change and not when
        /// the same value is bound again.
        /// </summary>
        public bool UseFrameCount
        {
            get => TemplateAcquisitionParamaters?.UseFrameCount ?? false;
            set
            {
                if (TemplateAcquisitionParamaters.UseFrameCount == value)
                    return;
                TemplateAcquisitionParamaters.UseFrameCount = value;
                OnPropertyChanged();
            }
        }

        public bool UseDetector
        {
            get => TemplateAcquisitionParamaters?.UseDetector ?? false;
            set
            {
                if (TemplateAcquisitionParamaters.UseDetector == value)
                    return;
                TemplateAcquisitionParamaters.UseDetector = value;
                OnPropertyChanged();
            }
        }

        public bool UseHdr
        {
            get => TemplateAcquisitionParamaters?.UseHdr ?? false;
            set
            {
                if (TemplateAcquisitionParamaters.UseHdr == value)
                    return;
                TemplateAcquisitionParamaters.UseHdr = value;
                OnPropertyChanged();
            }
        }

        public bool UseHighVoltage
        {
            get => TemplateAcquisitionParamaters?.UseHighVoltage ?? false;
            set
            {
                if (TemplateAcquisitionParamaters.UseHighVoltage == value)
                    return;
                TemplateAcquisitionParamaters.UseHighVoltage = value;
                OnPropertyChanged();
            }
        }

        public bool UseSpotSize
        {
            get => TemplateAcquisitionParamaters?.UseSpotSize ?? false;
            set
            {
                if (TemplateAcquisitionParamaters.UseSpotSize == value)
                    return;
                TemplateAcquisitionParamaters.UseSpotSize = value;
                OnPropertyChanged();
            }
        }

        public bool UseHfw
        {
            get => TemplateAcquisitionParamaters?.UseHfw ?? false;
            set
            {
                if (TemplateAcquisitionParamaters.UseHfw == value)
                    return;
                TemplateAcquisitionParamaters.UseHfw = value;
                OnPropertyChanged();
            }
        }

        public bool UseScanResolution
        {
            get => TemplateAcquisitionParamaters?.UseScanResolution ?? false;
            set
            {
                if (TemplateAcquisitionParamaters.UseScanResolution == value)
                    return;
                TemplateAcquisitionParamaters.UseScanResolution = value;
                OnPropertyChanged();
            }
        }

        public bool UseContrast
        {
            get => TemplateAcquisitionParamaters?.UseContrast ?? false;
            set
            {
                if (TemplateAcquisitionParamaters.UseContrast == value)
                    return;
                TemplateAcquisitionParamaters.UseContrast = value;
                OnPropertyChanged();
            }
        }

        public bool UseBrightness
        {
            get => TemplateAcquisitionParamaters?.UseBrightness ?? false;
            set
            {
                if (TemplateAcquisitionParamaters.UseBrightness == value)
                    return;
                TemplateAcquisitionParamaters.UseBrightness = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region ImagingParameters

        /// <summary>
        /// Reads and writes the shared AcquisitionParameters directly. The setter validates first,
        /// so an out-of-range value throws ValidationException and leaves the stored value
        /// unchanged.
        /// </summary>
        public double Hfw
        {
            get => AcquisitionParameters.Hfw;

            set
            {
                if (!ValidateHfw(value))
                    throw new ValidationException($"Tile HFW must a value between {CurrentTileLayerLimits.TileHfwMin} and {CurrentTileLayerLimits.TileHfwMax}.");
                 
                // Compares with a tolerance rather than exact equality, so a value that differs
                // from the stored one only by rounding neither overwrites it nor raises a change
                // notification.
                if (!Maps.Common.Types.Decimal.DoubleEqualsWithDelta(AcquisitionParameters.Hfw, value) )
                {
                    AcquisitionParameters.Hfw = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Each override lets validation pass whenever its Use flag is off. With UseHfw false,
        /// ValidateHfw returns true for any value, even one outside TileHfwMin..TileHfwMax, and the
        /// Hfw setter stores it; with UseHfw true, the base range check decides.
        /// </summary>
        protected override bool ValidateHfw(double value) => !UseHfw || base.ValidateHfw(value);
        protected override bool ValidateResolution(ScanResolution value) => !UseScanResolution || base.ValidateResolution(value);
        protected override bool ValidateHighVoltage(double value) => !UseHighVoltage || base.ValidateHighVoltage(value);
        protected override bool ValidateBeamSpotSize(Parameter<double> paramValue) => !UseSpotSize || base.ValidateBeamSpotSize(paramValue);
        protected override bool ValidateAveraging(Parameter<int> paramValue) => !UseFrameCount || base.ValidateAveraging(paramValue);
        #endregion

        #region TileLayer Limits

        /// <summary>
        /// Forwarded so the view can bound tile, column and row entries by the limits held for this
        /// template's layer.
        /// </summary>
        public uint TilesMax => CurrentTileLayerLimits.TilesMax;
        public uint ColumnsMin => CurrentTileLayerLimits.ColumnsMin;
        public uint ColumnsMax => CurrentTileLayerLimits.ColumnsMax;
        public uint RowsMin => CurrentTileLayerLimits.RowsMin;
        public uint RowsMax => CurrentTileLayerLimits.RowsMax;
        /// <summary>
        /// Overlap bounds are fixed here rather than taken from the layer limits.
        /// </summary>
        public double OverlapMax => 0.8;
        public double OverlapMin => 0d;

        public Length TileHfwMin => CurrentTileLayerLimits.TileHfwMin;
        public Length TileHfwMax => CurrentTileLayerLimits.TileHfwMax;
        #endregion
    }
}
