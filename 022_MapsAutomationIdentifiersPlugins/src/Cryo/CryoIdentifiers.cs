/*
 * Three constants whose values contain "Cryo" twice, once for the namespace segment and once from
 * the class name CryoIdentifiers, followed by the member name.
 */
namespace Maps.AutomationIdentifiers.Plugins.Cryo
{
    public static class CryoIdentifiers
    {
        public const string MicroscopeSettingsControl = "CryoCryoIdentifiersMicroscopeSettingsControl";

        public const string EnabledCheckBox = "CryoCryoIdentifiersEnabledCheckBox";

        public const string PickLamellaLayerControl = "CryoCryoIdentifiersPickLamellaLayerControl";
    }
}
