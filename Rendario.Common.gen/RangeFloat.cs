namespace Rendario.Common.gen
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A range the instrument reports (the energy filter's shift ranges, the probe convergence): its
    /// lowest and highest value. It comes back as a COM interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface RangeFloat
    {
        double Min { get; }

        double Max { get; }
    }
}
