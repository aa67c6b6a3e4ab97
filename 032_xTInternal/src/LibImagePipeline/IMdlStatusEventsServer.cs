/*
 * Declares a native COM interface, bound by its Guid. It takes a CoMdlStatusEvents client through
 * Connect and Disconnect, reads and sets scan-control ownership, and pushes repeat numbers and
 * progress values to the native side. No member is marked PreserveSig, so a failing HRESULT from
 * the native side surfaces as a managed exception rather than a return code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace LibImagePipeline
{

    [ComImport()]
    [Guid("133B4AE2-FB0D-4C80-910F-10490E879734")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IMdlStatusEventsServer
    {
        /// <summary>
        /// controlClient is marshalled as a COM interface pointer, so the native side receives the
        /// object's interface rather than a copy of its data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In, MarshalAs(UnmanagedType.Interface)] CoMdlStatusEvents controlClient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect([In, MarshalAs(UnmanagedType.Interface)] CoMdlStatusEvents controlClient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetScanControlOwnership([In] int Enable);

        /// <summary>
        /// Returns ownership as the same 32-bit int form that SetScanControlOwnership accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetScanControlOwnership();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyAboutActualState();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInternalPatternRepeatNumber([In] int nBlockIndex, [In] int nRepeatNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInternalInitialPatternRepeatNumber([In] int nBlockIndex, [In] int nRepeatNumber);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInternalProgress([In] double dProgress);

        /// <summary>
        /// Overall iteration and progress travel in one call together with the active pattern's
        /// iteration and progress, so the five values reach the native side as a single update.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInternalCompleteProgress([In] int Iteration,
                                       [In] double Progress,
                                       [In] int ActivePattern,
                                       [In] int PatternIteration,
                                       [In] double PatternProgress);
    }
}
