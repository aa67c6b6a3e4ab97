/*
 * Exposes a native scan definition as four read-only properties, each getter forwarded straight to
 * the native object with no managed state.
 */
using PatternDataLib;
using PipelineDataLib;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PatternDataLib
{
    /// <summary>
    /// InterfaceType(1) makes this interface IUnknown-based, so its getters bind to native slots in
    /// declaration order and must not be reordered.
    /// </summary>
    [TypeLibType(256)]
    [Guid("2CFF14F3-6451-4F42-A60D-AE96EA2F94F4")]
    [ComImport]
    [InterfaceType(1)]
    public interface IScanDefinition
    {
        [DispId(1610678272)]
        SubPatternCollection Pattern
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(1610678273)]
        SynchronizationSourceType SynchronizationSource
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678274)]
        int GatePulseIdleTime
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678275)]
        int PixelsPerUpdate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
