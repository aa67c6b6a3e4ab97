/*
 * Detects the dongle by logging in to the TEM service-mode licensed feature and checking whether
 * that feature is valid; a failed login counts as no dongle.
 */
using Rendario.Licensing.TEM;

namespace Maps.Licensing.Providers
{
    /// <summary>
    /// Dongle management of the licensing
    /// </summary>
    internal class Dongle : IDongle
    {
        public bool IsDonglePresent
        {
            get
            {
                var lf = new LicensedFeatureNet(FeatureListTEM.Feature_Applications_Service_mode);
                if (!lf.LogIn())
                {
                    return false;
                }
                // The finally block makes LogOut follow every successful LogIn, even if
                // IsFeatureValid throws.
                try
                {
                    return lf.IsFeatureValid();
                }
                finally
                {
                    lf.LogOut();
                }
            }
        }
    }
}
