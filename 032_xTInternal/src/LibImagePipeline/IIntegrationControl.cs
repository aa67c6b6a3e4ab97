/*
 * Declares a dual COM interface that holds an integer frame integration value keyed by
 * IntegrationControl_Mode. It also has a current mode, a filter reset and an int-valued flag.
 * Every call goes to the COM object by vtable slot, so member order and the GUID must match the
 * native definition.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("2A28C67B-9182-404B-938E-512AB9F24F6F")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IIntegrationControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActualMode([In] IntegrationControl_Mode enMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntegrationControl_Mode GetActualMode();
        /// <summary>
        /// Takes only the value, unlike SetValue, which pairs it with an explicit mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetActualValue([In] int nFrameIntegrationValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetActualValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetValue([In] IntegrationControl_Mode enMode, [In] int nFrameIntegrationValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetValue([In] IntegrationControl_Mode enMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetFilter();
        /// <summary>
        /// The flag crosses as a plain int, so no bool marshaling applies, and GetDcfaMode returns
        /// it the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDcfaMode([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDcfaMode();
    }
}
