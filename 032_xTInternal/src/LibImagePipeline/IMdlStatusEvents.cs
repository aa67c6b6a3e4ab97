/*
 * Declares the managed side of a native COM interface, bound by its Guid, through which a scan's
 * status changes are reported: status and finish notices for each channel and pattern list, plus
 * whole-scan status and an enable flag. Every member returns void and takes the scan index first.
 * The runtime calls these members by vtable slot in declaration order, so they must keep their
 * order.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;



namespace LibImagePipeline
{

    [ComImport()]
    [Guid("A8B16F40-9C1A-4A34-8530-DC79B518F988")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IMdlStatusEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetChannelTargetStatus([In] int scanIndex, [In] int channelIndex, [In] Source_Status enStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetChannelStatusImmediate([In] int scanIndex, [In] int channelIndex, [In] Source_Status enStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnChannelFinished([In] int scanIndex, [In] int channelIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetPatternListStatus([In] int scanIndex, [In] int patternListIndex, [In] Source_Status enStatus);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPatternListFinished([In] int scanIndex, [In] int patternListIndex);

        /// <summary>
        /// bEnable is an int rather than a bool, so it matches a 4-byte native integer; a bool
        /// parameter would marshal to a different native type by default in COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetRtmEnable([In] int scanIndex, [In] int bEnable);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetScanStatus([In] int scanIndex, [In] Source_Status enStatus);
    }
}
