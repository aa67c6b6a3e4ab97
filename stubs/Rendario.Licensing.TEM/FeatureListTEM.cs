// Stand-in for the feature list of the TEM hardware-key (dongle) driver: the features a key can carry.
// Only the feature that Maps.Licensing asks for is listed.
namespace Rendario.Licensing.TEM
{
    public enum FeatureListTEM
    {
        Feature_Applications_Service_mode
    }
}
