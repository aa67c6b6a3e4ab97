namespace TemApp.OneOmp.Generic.Falcon
{
    /// <summary>
    /// Tells the kinds of Falcon electron-counting cameras apart. The cameras this build wraps are
    /// the general ones, so the camera factories take it without asking it anything.
    /// </summary>
    public class FalconECCameraTypeProviderV2
    {
    }

    /// <summary>
    /// Whether the service of a Falcon behind the energy filter runs. The cameras this build wraps
    /// are the general ones, so the camera factories take it without asking it anything.
    /// </summary>
    public class EfFalconServiceAvailabilityProvider
    {
    }
}
