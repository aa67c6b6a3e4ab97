/*
 * Binds the native COM class for shape-geometry data. SetSize and GetSize exchange a size as an
 * int, and GetAccess returns the companion access object whose GetData yields raw element
 * pointers. Each member is extern, so the runtime routes every call to the native object.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("51FB1B2D-02D7-4091-A56C-C47320C695B8"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class PatternShapeGeometryDataClass : IPatternShapeGeometryData, PatternShapeGeometryData
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSize([In] int size);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSize();
        /// <summary>
        /// The return value is marshalled as a COM interface pointer and wrapped in a runtime
        /// callable wrapper. It is a separate object from this one.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PatternShapeGeometryDataAccess GetAccess();
    }
}
