namespace Maps.Plugin.Aldalix.Manager
{
    using System.ComponentModel;
    using Rendario.Applications.Perseus.Base.Types;

    /// <summary>
    /// Focus setting values for a single acquisition job.
    /// </summary>
    public interface IFocusSettings : INotifyPropertyChanged
    {
        /// <summary>
        /// Current <see cref="FocusStrategy"/> for the job.
        /// </summary>
        FocusStrategy CurrentFocusStrategy { get; set; }

        /// <summary>
        /// Fixed value for the working distance for use with <see cref="FocusStrategy.Fixed"/>.
        /// </summary>
        double? FixedWorkingDistance { get; set; }

        /// <summary>
        /// Interpolation data to use with <see cref="FocusStrategy.Interpolated"/>.
        /// </summary>
        IFocusInterpolationData InterpolationData { get; set; }

        /// <summary>
        /// Copies the <paramref name="focusSettings"/> to the current one.
        /// </summary>
        /// <param name="focusSettings">Data source.</param>
        void CopyFrom(IFocusSettings focusSettings);
    }
}
