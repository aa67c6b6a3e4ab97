namespace Maps.Plugin.Aldalix.Manager
{
    using System.ComponentModel;
    using Rendario.Applications.Perseus.Base.Types;

    /// <summary>
    /// Data for interpolated working distances for a plane through three points in the stage coordinate system.
    /// </summary>
    public interface IFocusInterpolationData : INotifyPropertyChanged
    {
        /// <summary>
        /// Stage location to use for the first point of the interpolation plane.
        /// </summary>
        Position? StageLocation1 { get; set; }

        /// <summary>
        /// Stage location to use for the second point of the interpolation plane.
        /// </summary>
        Position? StageLocation2 { get; set; }

        /// <summary>
        /// Stage location to use for the third point of the interpolation plane.
        /// </summary>
        Position? StageLocation3 { get; set; }

        /// <summary>
        /// Working distance to use for the first point of the interpolation plane.
        /// </summary>
        double? WorkingDistance1 { get; set; }

        /// <summary>
        /// Working distance to use for the second point of the interpolation plane.
        /// </summary>
        double? WorkingDistance2 { get; set; }

        /// <summary>
        /// Working distance to use for the third point of the interpolation plane.
        /// </summary>
        double? WorkingDistance3 { get; set; }

        /// <summary>
        /// Checks if all values are valid to be used for lookup of a working distance using an interpolation.
        /// </summary>
        bool AreValid { get; }

        /// <summary>
        /// Copies the data from this source object.
        /// </summary>
        /// <param name="other">Source of the data.</param>
        void CopyFrom(IFocusInterpolationData other);
    }
}
