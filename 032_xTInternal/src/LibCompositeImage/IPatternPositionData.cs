/*
 * Declares the COM interface of a native position-data object. SetSize and GetSize pass a size as
 * an int, and GetAccess returns a separate access object through which single elements are read.
 * Every call runs in the native implementation.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 0x1080), Guid("88573A4E-EEEA-4440-8BBE-48082BDD4091")]
    public interface IPatternPositionData
    {
        /// <summary>
        /// Members of this imported interface bind to native slots in declaration order. Reordering
        /// or inserting methods makes every call land on the wrong slot.
        /// </summary>
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSize([In] int size);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSize();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        PatternPositionDataAccess GetAccess();
    }
}
