namespace Rendario.Common.gen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A range the instrument reports (the energy filter's shift ranges). It comes back as a COM
    /// interface; no member of it shows in the callers.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface RangeFloat
    {
    }
}
