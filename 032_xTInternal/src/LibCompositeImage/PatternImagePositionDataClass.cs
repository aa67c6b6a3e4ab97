/*
 * Binds the native COM class for image-position data. SetSize and GetSize exchange a size as an
 * int, and GetAccess returns the companion access object whose GetData yields raw element
 * pointers. Each member is extern, so the runtime routes every call to the native object.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F8D37B51-7538-4CB5-89E0-3D01A0F0A9FF"), TypeLibType((short) 2)]
    public class PatternImagePositionDataClass : IPatternImagePositionData, PatternImagePositionData
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSize([In] int size);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSize();
        /// <summary>
        /// The return value is marshalled as a COM interface pointer and wrapped in a runtime
        /// callable wrapper. It is a separate object from this one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PatternImagePositionDataAccess GetAccess();
    }
}
