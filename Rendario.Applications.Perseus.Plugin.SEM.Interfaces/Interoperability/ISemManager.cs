using System;

namespace Rendario.Applications.Perseus.Plugin.SEM.Interoperability
{
    /// <summary>
    /// The SEM plugin's connection to its microscope as other plugins see it.
    /// </summary>
    public interface ISemManager
    {
        string MicroscopeModel { get; }

        Version MicroscopeVersion { get; }

        /// <summary>
        /// The microscope's stage, or null when no microscope is connected.
        /// </summary>
        ISemStage Stage { get; }
    }
}
