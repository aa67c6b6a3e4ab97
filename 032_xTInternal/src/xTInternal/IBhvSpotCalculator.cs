/*
 * Declares a vtable-based COM interface whose single method passes four input values to the COM
 * object and returns its double result. A failing HRESULT surfaces as an exception.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3953C470-7BDC-4DE6-9CCD-BD0033FFC1C9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvSpotCalculator
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        double CalculateSpot([In] double HV, [In] double ProbeCurrent, [In] double ApertureDiameter, [In] int FegSourceMode);
    }
}
