/*
 * Declares an IUnknown-only COM interface, so calls go through the vtable and never through
 * IDispatch. Its one method returns a raw pointer to the element at Index.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComConversionLoss, Guid("C48B2615-CA4E-4B98-BA8D-0043AF6BCA1B")]
    public interface IPatternShapeGeometryDataAccess
    {
        /// <summary>
        /// The pointer is left unmarshalled. The caller copies it out, for example with
        /// Marshal.PtrToStructure, into a struct laid out like the native element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntPtr GetData([In] int Index);
    }
}
