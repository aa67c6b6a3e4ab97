/*
 * Wraps a COM control item whose value is a vector of bytes. Reads, writes and limit queries
 * exchange bytes through a reference to one byte plus an explicit size, so the caller owns and
 * sizes every buffer. The value is also available as a string, and StopChange is a separate call.
 */
namespace Common3
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using xTInternal;

    [ClassInterface((short) 0), Guid("BDCB807E-B034-43AD-9379-71715A870B62"), ComImport, ComSourceInterfaces("Common3.IRendarioByteVectorControlItemCPEvents\x0000")]
    public partial class CoRendarioByteVectorControlItemCPClass : IRendarioByteVectorControlItem3, CoRendarioByteVectorControlItemCP, IRendarioByteVectorControlItemCPEvents_Event, IRendarioControlItem3, IRendarioControlItemString
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetNumberOfIndexes();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringValue();
        /// <summary>
        /// Only a reference to one byte crosses the boundary, and nSize is the only length the
        /// native side receives, so pass ref buffer[0] of an array holding at least nSize bytes;
        /// [In, Out] lets the native side read and write through that reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetValue([In] enumRendarioCIValue Type, [In] int nSize, [In, Out] ref byte pValueVector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int IsControllable();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string GetFullName();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetStringValue([In] enumRendarioCISetStyle Style, [In, MarshalAs(UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Same buffer rule as GetValue: nSize must not exceed the bytes available from the
        /// referenced element onward.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTargetValue([In] enumRendarioCISetStyle Style, [In] int nSize, [In, Out] ref byte ValueVector);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double ExpectedChangeTime();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void StopChange();
        /// <summary>
        /// pMinimum and pMaximum are two separate buffers, each needing room for nSize bytes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLimits([In] enumRendarioCILimits Type, [In] int nSize, [In, Out] ref byte pMinimum, [In, Out] ref byte pMaximum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();
    }
}
