/*
 * Holds the plugin GUID shared by the template and job classes.
 */
namespace Maps.Plugin.Aldalix.Manager
{
    using System;

    // plugin GUID
    public static class PluginGuidHolder
    {
        public static readonly Guid Guid = new Guid("{F72483FF-38BD-416F-99E7-3D083B8B8147}");
    }
}
