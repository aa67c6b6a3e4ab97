/*
 * Dual COM interface that exposes five automatic image procedures with dispatch IDs 1 to 5: gain
 * and offset, focus, lens alignment, gun tilt alignment and stigmator. Each is a read-only
 * Common.Action returned as an interface pointer.
 */
namespace ViewServerLib
{
    using Common;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("DBBCD787-D0EA-418C-909D-EA469614FDF0"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IImageAutoFunctions
    {
        /// <summary>
        /// The type is written as Common.Action so that it does not bind to System.Action, which
        /// the System using also brings into scope. Each property has only a getter, so callers
        /// obtain the action object but cannot replace it.
        /// </summary>
        [DispId(1)]
        Common.Action AutoGainOffset { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [DispId(2)]
        Common.Action AutoFocus { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] get; }
        [DispId(3)]
        Common.Action AutoLensAlignment { [return: MarshalAs(UnmanagedType.Interface)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(4)]
        Common.Action AutoGunTiltAlignment { [return: MarshalAs(UnmanagedType.Interface)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(5)]
        Common.Action AutoStigmator { [return: MarshalAs(UnmanagedType.Interface)] [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
    }
}
