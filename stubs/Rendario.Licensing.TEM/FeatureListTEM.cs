// Stand-in for the feature list of the TEM hardware-key (dongle) driver: the features a key can carry.
// Only the features that Maps.Licensing and the live TEM instrument (its dongle check) ask for are listed.
namespace Rendario.Licensing.TEM
{
    public enum FeatureListTEM
    {
        Feature_Applications_Service_mode,
        Feature_Applications_Factory_mode
    }
}
