using Rendario.Applications.Perseus.Base.Types;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    /// <summary>
    /// The cryo plugin's project settings that the SEM plugin's sample holder reads.
    /// </summary>
    public interface ICryoProjectSettingsHolder
    {
        /// <summary>
        /// Tilt of the sample recorded for the open project.
        /// </summary>
        Angle SampleTilt { get; }
    }
}
