using Rendario.Applications.Common.Omp.Interface;
using Rendario.Licensing.TEM;

namespace TemApp.OneOmp.Misc
{
    /// <summary>
    /// The instrument's security devices, asked of the hardware-key (dongle) driver: a factory or a
    /// service dongle is present when a key carrying its feature is attached.
    /// </summary>
    public class License : IDongle
    {
        public bool IsFactoryDonglePresent()
        {
            return IsFeaturePresent(FeatureListTEM.Feature_Applications_Factory_mode);
        }

        public bool IsServiceDonglePresent()
        {
            return IsFeaturePresent(FeatureListTEM.Feature_Applications_Service_mode);
        }

        private static bool IsFeaturePresent(FeatureListTEM feature)
        {
            var licensedFeature = new LicensedFeatureNet(feature);
            if (!licensedFeature.LogIn())
            {
                return false;
            }
            try
            {
                return licensedFeature.IsFeatureValid();
            }
            finally
            {
                licensedFeature.LogOut();
            }
        }
    }
}
