/*
 * Declares a vtable-based COM interface that checks a target HV or wd and reports limits through
 * out parameters. The two validity checks return bools marshaled as VARIANT_BOOL. Both limit
 * methods fill a MaxHV and a MinWD, one keyed on HV and the other on wd.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("86698139-90D1-407A-B177-36691F0F7B42"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvUHRModeLimitationPredictor
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsValidTargetHV([In] double HV, out bool ValidHV);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsValidTargetWD([In] double wd, out bool ValidWD);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UHRModeHVLimits([In] double HV, out double MaxHV, out double MinWD);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UHRModeWDLimits([In] double wd, out double MaxHV, out double MinWD);
    }
}
