/*
 * Immutable result of a setup run holding horizontal field width in meters and resolution width
 * and height; each value is null when the constructor is not given it.
 */
using Maps.Analytics.Velox.Interface.Dataset;

namespace Maps.Analytics.Velox.Model.DatasetModel
{
    public class VeloxSetupResult : IVeloxSetupResult
    {
        public double? ImageHorizontalFieldWidthMeters { get; }
        public int? ResolutionWidth { get; }
        public int? ResolutionHeight { get; }
        
        public VeloxSetupResult(double? hfw = null, int? resW = null, int? resH = null)
        {
            ImageHorizontalFieldWidthMeters = hfw;
            ResolutionWidth = resW;
            ResolutionHeight = resH;
        }
    }
}
