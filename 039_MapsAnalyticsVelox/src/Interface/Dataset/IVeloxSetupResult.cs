/*
 * Holds the field width in meters and the resolution width and height, each of them nullable.
 */
using System;

namespace Maps.Analytics.Velox.Interface.Dataset
{
    public interface IVeloxSetupResult
    {
        Double? ImageHorizontalFieldWidthMeters { get; }

        int? ResolutionWidth { get; }

        int? ResolutionHeight { get; }
    }
}
