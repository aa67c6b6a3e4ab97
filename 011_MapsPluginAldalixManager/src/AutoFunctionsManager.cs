/*
 * Supplies the fixed set of auto-functions: auto-focus, auto contrast-brightness and a final
 * auto-focus. Each Guid property builds a new Guid from the same string on every read, so
 * comparisons still match across calls. Both focus entries run RunAutoFocus and differ only in
 * Guid and name.
 */
using System;
using System.Collections.Generic;

namespace Maps.Plugin.Aldalix.Manager
{
    public class AutoFunctionsManager
    {
        public static Guid AutoFocusGuid => new Guid("{6C85400A-4D71-4F28-A0EF-372FE9377E2A}");
        public static Guid ACBGuid => new Guid("{101601DC-9A31-48BE-9BD1-4BEFEC979C70}");
        public static Guid FinalAutoFocusGuid => new Guid("{7F41D026-395F-49A8-8B98-19A4AE34CC1A}");

        public List<AutoFunction> AvailableAutoFunctions { get; } = new List<AutoFunction>
        {
            new AutoFunction(AutoFocusGuid, AutoFunctionType.AutoFocus, "Auto Focus", m => m.RunAutoFocus()),
            new AutoFunction(ACBGuid, AutoFunctionType.AutoContrastBrightness, "Auto Contrast Brightess", m => m.RunAutoContrastBrightess()),
            new AutoFunction(FinalAutoFocusGuid, AutoFunctionType.AutoFocus, "Final Auto Focus", m => m.RunAutoFocus()),
        };
    }
}
