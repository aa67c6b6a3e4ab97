/*
 * Declares a vtable-based COM interface with one method, which takes two doubles and returns a
 * double computed by the COM object. Failures raise exceptions.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3DFD80E5-95BA-48BA-B0D7-2278B758241B")]
    public interface IBhvThermionicProbeCurrentPredictor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetExpectedProbeCurrent([In] double HV, [In] double Spot);
    }
}
