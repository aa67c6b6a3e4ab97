/*
 * Describes one auto-function by its kind, identifying Guid, display name and the action that runs
 * it on a microscope manager. Settings find their definition by Guid, and cost estimates choose
 * AFTime or ACBTime by Type.
 */
using System;
using System.Collections.Generic;

namespace Maps.Plugin.Aldalix.Manager
{
    public class AutoFunction
    {
        public AutoFunctionType Type { get; }
        public Guid Guid { get; }
        public string DisplayName { get; }
        public Action<AldalixMicroscopeManager> AutoFunctionAction { get; }
        public IList<AutoFunctionMode> AllowedModes { get; }

        public AutoFunction(Guid guid, AutoFunctionType type, string name, Action<AldalixMicroscopeManager> action)
        {
            this.Guid = guid;
            this.Type = type;
            this.DisplayName = name;
            this.AutoFunctionAction = action;
        }
    }
}
