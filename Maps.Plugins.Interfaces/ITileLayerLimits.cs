using System;
using System.ComponentModel;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// The values a tile layer's settings may take; the Changed events say when a group of limits
    /// has moved.
    /// </summary>
    public interface ITileLayerLimits : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Field widths, in meters, that give good images.
        /// </summary>
        Limits<double> SafeHwLimits { get; }

        /// <summary>
        /// Widest range of field widths, in meters.
        /// </summary>
        Limits<double> HfwLimits { get; }

        /// <summary>
        /// Field widths, in meters, that the instrument allows now.
        /// </summary>
        Limits<double> CurrentHfwLimits { get; }

        uint TilesMax { get; }

        uint ColumnsMax { get; }

        uint ColumnsMin { get; }

        uint RowsMax { get; }

        uint RowsMin { get; }

        double OverlapMax { get; }

        double OverlapMin { get; }

        Length TileHfwMin { get; }

        Length TileHfwMax { get; }

        Length OriginMax { get; }

        Length OriginMin { get; }

        Angle OriginRMax { get; }

        Angle OriginRMin { get; }

        Angle OriginTiltMax { get; }

        Angle OriginTiltMin { get; }

        Length OriginZMax { get; }

        Length OriginZMin { get; }

        event EventHandler TileHfwLimitsChanged;

        event EventHandler ColumnsLimitsChanged;

        event EventHandler RowsLimitsChanged;

        event EventHandler OriginLimitsChanged;

        event EventHandler OriginZLimitsChanged;

        event EventHandler OriginRLimitsChanged;

        event EventHandler OriginTiltLimitsChanged;
    }
}
