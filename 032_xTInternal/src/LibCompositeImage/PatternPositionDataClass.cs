/*
 * Binds the native COM class for position data. SetSize and GetSize exchange a size as an int, and
 * GetAccess returns the companion access object whose GetData yields raw element pointers. Each
 * member is extern, so the runtime routes every call to the native object.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("29960278-1524-4A4C-A9F3-F2E4ED4BD4D9"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class PatternPositionDataClass : IPatternPositionData, PatternPositionData
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        public virtual extern void SetSize([In] int size);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        public virtual extern int GetSize();
        /// <summary>
        /// The return value is marshalled as a COM interface pointer and wrapped in a runtime
        /// callable wrapper. It is a separate object from this one.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PatternPositionDataAccess GetAccess();
    }
}
