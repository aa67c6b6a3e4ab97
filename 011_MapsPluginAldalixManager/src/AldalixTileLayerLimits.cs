/*
 * Computes and publishes the allowed ranges for one tile layer: tile count, rows and columns,
 * overlap, horizontal field width (HFW), stage origin, Z, rotation and tilt. The constructor reads
 * the tile cap from app settings and subscribes to the layer and to the optional microscope
 * manager. It then fills the stage, current-HFW and tile-HFW limits. The row and column maxima are
 * worked out on each read from the cap and the layer's other dimension, so a change to one
 * dimension fires the limit event for the other. Dispose removes the handlers the constructor
 * added.
 */
using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugins.Interfaces;
using System;
using System.ComponentModel;
using System.Linq;
using System.Configuration;

namespace Maps.Plugin.Aldalix.Manager
{
    public class AldalixTileLayerLimits : Rendario.Applications.Common.NotifyPropertyChanged, ITileLayerLimits
    {
      

        private readonly ITileLayer layer;
        private readonly AldalixAcquisitionParameters acquisitionParameters;
        private readonly AldalixMicroscopeManager microscopeManager;
        private Length tileHfwMin;
        private Length tileHfwMax;
        private Length originMax;
        private Length originMin;
        private bool disposed;

        public Limits<double> SafeHwLimits { get; } = new Limits<double>() { Min = 1e-5, Max = 6e-4 }; // 10um - 600um (100 - 6000 Magnification)
        /// <summary>
        /// This range is used for the tile HFW limits, and also for CurrentHfwLimits whenever the
        /// SEM is not ready.
        /// </summary>
        public Limits<double> HfwLimits { get; } = new Limits<double>() { Min = 1e-6, Max = 6e-3 }; // 1um - 6000um

        #region Constructors

        public AldalixTileLayerLimits(ITileLayer layer, AldalixMicroscopeManager microscopeManager, AldalixAcquisitionParameters acquisitionParameters)
        {
            this.layer = layer ?? throw new ArgumentNullException("Layer has to be set.", nameof(layer));
            this.acquisitionParameters = acquisitionParameters ?? throw new ArgumentNullException("Acquisition parameters have to be set.", nameof(acquisitionParameters));
            // The manager may be null; each later use of it checks for null first, and the code
            // falls back to fixed defaults.
            this.microscopeManager = microscopeManager;

            // A null or empty setting falls back to 10000. Otherwise uint.Parse turns "5000" into
            // 5000, and it throws on text that is non-numeric, negative or above uint.MaxValue.
            string maxTilesEnvVariable = ConfigurationManager.AppSettings["MaxTilesInTileSet"];
            // if variable is set and not equal to empty string
            if (maxTilesEnvVariable != null && !string.IsNullOrEmpty(maxTilesEnvVariable)) 
            {
                TilesMax = uint.Parse(maxTilesEnvVariable);
            }
            else
            {
                TilesMax = 10000;
            }

            // Subscribing happens before the limits are computed, so changes made from here on are
            // tracked.
            layer.PropertyChanged += layer_PropertyChanged;
            if (microscopeManager != null)
            {
                microscopeManager.CurrentHfwLimitsChanged += MicroscopeManager_CurrentHfwLimitsChanged;
                microscopeManager.StageGeometryChanged += MicroscopeManager_StageGeometryChanged;
            }
            // While the constructor runs no handlers can be attached yet, so these calls only set
            // the initial values; the events they raise reach nobody.
            UpdateStageLimits();
            UpdateCurrentHfwLimits();
            UpdateTileHfwLimits();
        }

        #endregion

        #region Properties

        public Limits<double> CurrentHfwLimits { get; private set; }
        public uint TilesMax { get; private set; }
        /// <summary>
        /// Integer division truncates, so with TilesMax 10000 and 3 rows the column maximum is
        /// 3333. If the layer has 0 rows, the uint division throws DivideByZeroException.
        /// </summary>
        public uint ColumnsMax { get { return TilesMax / layer.Rows; } }
        public uint ColumnsMin { get { return 1; } }
        /// <summary>
        /// This mirrors ColumnsMax: with 10000 tiles and 4 columns it gives 2500 rows.
        /// </summary>
        public uint RowsMax { get { return TilesMax / layer.Columns; } }
        public uint RowsMin { get { return 1; } }
        public double OverlapMax { get { return 0.8; } }
        public double OverlapMin { get { return 0.0; } }
        public Length TileHfwMin
        {
            get => tileHfwMin;
            private set
            {
                // The property change is raised only when the value actually differs, so repeated
                // updates with the same value stay silent.
                if (tileHfwMin != value)
                {
                    tileHfwMin = value;
                    OnPropertyChanged(nameof(TileHfwMin));
                }
            }
        }
        public Length TileHfwMax
        {
            get => tileHfwMax;
            private set
            {
                if (tileHfwMax != value)
                {
                    tileHfwMax = value;
                    OnPropertyChanged(nameof(TileHfwMax));
                }
            }
        }
        public Length OriginMax
        {
            get => originMax;
            private set
            {
                if (originMax != value)
                {
                    originMax = value;
                    OnPropertyChanged(nameof(OriginMax));
                }
            }
        }
        public Length OriginMin
        {
            get => originMin;
            private set
            {
                if (originMin != value)
                {
                    originMin = value;
                    OnPropertyChanged(nameof(OriginMin));
                }
            }
        }
        /// <summary>
        /// Rotation and tilt are fixed to a zero-width range.
        /// </summary>
        public Angle OriginRMax { get { return Angle.FromDegrees(0); } }
        public Angle OriginRMin { get { return Angle.FromDegrees(0); } }
        public Angle OriginTiltMax { get => Angle.FromDegrees(0); }
        public Angle OriginTiltMin { get => Angle.FromDegrees(0); }
        /// <summary>
        /// The Z origin is a fixed 0 to 0.02 m and does not depend on the stage geometry.
        /// </summary>
        public Length OriginZMax { get => Length.FromMeters(0.02); }
        public Length OriginZMin { get => Length.FromMeters(0.00); }

        #endregion

        #region Events

        public event EventHandler TileHfwLimitsChanged;
        public event EventHandler ColumnsLimitsChanged;
        public event EventHandler RowsLimitsChanged;
        public event EventHandler OriginLimitsChanged;
        public event EventHandler OriginZLimitsChanged;
        public event EventHandler OriginRLimitsChanged;
        public event EventHandler OriginTiltLimitsChanged;

        #endregion

        #region Event handlers

        private void MicroscopeManager_CurrentHfwLimitsChanged(object sender, EventArgs e)
        {
            UpdateCurrentHfwLimits();
        }

        private void MicroscopeManager_StageGeometryChanged(object sender, EventArgs e)
        {
            UpdateStageLimits();
        }



        private void layer_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // The switch crosses over on purpose: ColumnsMax is worked out from Rows, so a
                // change to Rows changes the column limit, and a change to Columns changes the row
                // limit.
                case nameof(ITileLayer.Rows):
                    OnColumnsLimitsChanged();
                    break;
                case nameof(ITileLayer.Columns):
                    OnRowsLimitsChanged();
                    break;
            }
        }
        #endregion

        #region Methods

        private void UpdateStageLimits()
        {
            // Only the X components of the stage minimum and maximum are used for the origin
            // range. Without a manager or stage limits the range falls back to -1 m to 1 m.
            if (microscopeManager?.StageLimits != null)
            {
                OriginMin = microscopeManager.StageLimits.Value.Min.X.Value;
                OriginMax = microscopeManager.StageLimits.Value.Max.X.Value;
            }
            else
            {
                OriginMax = Length.FromMeters(1);
                OriginMin = Length.FromMeters(-1);
            }

            // OriginLimitsChanged is raised every time, even when neither value changed and so no
            // property notification was sent.
            OnOriginLimitsChanged();
        }

        private void UpdateCurrentHfwLimits()
        {
            // The microscope's limits are used only when IsSemReady is true; a missing manager or
            // an SEM that is not ready falls back to HfwLimits.
            if (microscopeManager?.IsSemReady == true)
            {
                CurrentHfwLimits = microscopeManager.CurrentHfwLimits;
            }
            else
            {
                CurrentHfwLimits = HfwLimits;
            }
        }

        private void UpdateTileHfwLimits()
        {
            // Tile HFW limits always come from the fixed HfwLimits, 1e-6 m to 6e-3 m, and do not
            // follow the microscope.
            TileHfwMin = Length.FromMeters(HfwLimits.Min);
            TileHfwMax = Length.FromMeters(HfwLimits.Max);

            TileHfwLimitsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnColumnsLimitsChanged()
        {
            ColumnsLimitsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnRowsLimitsChanged()
        {
            RowsLimitsChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnOriginLimitsChanged()
        {
            OriginLimitsChanged?.Invoke(this, EventArgs.Empty);
        }


        #endregion

        #region IDisposable implementation

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The disposed flag turns repeat calls into no-ops, so the handlers are removed only
            // once. The disposing argument is not consulted.
            if (disposed) { return; }

            disposed = true;
            layer.PropertyChanged -= layer_PropertyChanged;
            if (microscopeManager != null)
            {
                microscopeManager.CurrentHfwLimitsChanged -= MicroscopeManager_CurrentHfwLimitsChanged;
                microscopeManager.StageGeometryChanged -= MicroscopeManager_StageGeometryChanged;
            }
        }

        #endregion
    }
}
