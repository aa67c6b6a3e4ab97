/*
 * Holds the fixed identifiers for this plugin and for the parent plugin it depends on.
 */
using System;

namespace Rendario.Applications.Perseus.Plugin.Velox.Plugin
{
    public static class PluginGuidHolder
    {
        public static readonly Guid Guid = new Guid("{C53FE4A3-FA1F-4F67-B26B-D66993754886}");
        public static readonly Guid ParentTemPluginGuid = new Guid("{9228DB87-59FE-48DB-819E-AF92F59751F5}");
    }
}
