using TemApp.Core.Utilities.Interfaces;

namespace TemApp.OneOmp.Generic.Gatan
{
    /// <summary>
    /// Tells, from the registry, which camera sits behind a BioQuantum energy filter. The cameras
    /// this build wraps are the general ones, so the camera factories take it without asking it
    /// anything.
    /// </summary>
    public class BioQuantumCameraTypeProvider
    {
        public BioQuantumCameraTypeProvider(IRegistryHelper registryHelper)
        {
        }
    }
}
