/*
 * Declares a callback interface with one method. It has no InterfaceType attribute, so it defaults
 * to dual, and DefaultMember makes OnValueChanged the default member for late-bound callers.
 */
namespace xTInternal
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, DefaultMember("OnValueChanged"), Guid("F37A50C1-2188-433B-971E-3DF75540EE47"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvThermionicProbeCurrentPredictorEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In] int NewValue);
    }
}
