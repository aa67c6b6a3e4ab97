/*
 * Declares an IUnknown-only COM interface, so calls go through the vtable and never through
 * IDispatch. Its one method returns a raw pointer to the element at Index.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComConversionLoss, Guid("16D4AA83-1808-403F-B3B0-56074F5258CD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPatternPositionDataAccess
    {
        /// <summary>
        /// The pointer is left unmarshalled. The caller copies it out, for example with
        /// Marshal.PtrToStructure, into a struct laid out like the native element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntPtr GetData([In] int Index);
    }
}
