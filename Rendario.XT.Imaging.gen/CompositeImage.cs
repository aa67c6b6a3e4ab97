// Types of the CompositeImage type library, newer generation, that the instrument library names:
// declared as the older generation (LibCompositeImage) declares them, with the same Guids. The classes
// behind them are not part of this library.

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Imaging.gen.CompositeImage
{
    /// <summary>
    /// Dual, dispatchable and non-extensible; the Guid is written in lower case, yet it equals
    /// PatternImagePositionData's because Guid parsing ignores case.
    /// </summary>
    [Guid("671a174b-f639-4c94-8d85-e95ec6e1501d")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [ComImport()]
    public interface IPatternImagePositionData
    {

       [DispId(0x60020000)]
       [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
       void SetSize([In] int size);

       [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
       [DispId(0x60020001)]
       int GetSize();

       /// <summary>
       /// Returns the access interface; the element data is then read by index through its GetData.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
       [DispId(0x60020002)]
       [return: MarshalAs(UnmanagedType.Interface)]
       PatternImagePositionDataAccess GetAccess();
    }

    /// <summary>
    /// IUnknown-only, so GetData is called by its vtable slot.
    /// </summary>
    [Guid("37728696-e342-4508-bd39-f041294c3936")]
    [ComConversionLoss()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComImport()]
    public interface IPatternImagePositionDataAccess
    {
       /// <summary>
       /// Returns a raw IntPtr to the data at Index; reading it needs Marshal methods or unsafe
       /// code, and the caller must know the layout behind the pointer.
       /// </summary>
       [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
       IntPtr GetData([In] int Index);
    }

    /// <summary>
    /// 0x1080 is FDispatchable with FNonExtensible; this has the same SetSize, GetSize and
    /// GetAccess shape as the image position data, but with its own access type.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1080), Guid("88573A4E-EEEA-4440-8BBE-48082BDD4091")]
    public interface IPatternPositionData
    {

        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSize([In] int size);
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSize();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        PatternPositionDataAccess GetAccess();
    }

    [ComImport, ComConversionLoss, Guid("16D4AA83-1808-403F-B3B0-56074F5258CD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPatternPositionDataAccess
    {

        /// <summary>
        /// As in the image variant, this gives a raw pointer for one index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IntPtr GetData([In] int Index);
    }

    /// <summary>
    /// Same Guid as IPatternImagePositionData, in upper case; since Guid comparison ignores case,
    /// both names stand for one COM interface.
    /// </summary>
    [ComImport]
    [Guid("671A174B-F639-4C94-8D85-E95EC6E1501D")]
    public interface PatternImagePositionData : IPatternImagePositionData
    {
    }

    [ComImport]
    [Guid("37728696-E342-4508-BD39-F041294C3936")]
    public interface PatternImagePositionDataAccess : IPatternImagePositionDataAccess
    {
    }

    [ComImport]
    [Guid("88573A4E-EEEA-4440-8BBE-48082BDD4091")]
    public interface PatternPositionData : IPatternPositionData
    {
    }

    [ComImport]
    [Guid("16D4AA83-1808-403F-B3B0-56074F5258CD")]
    public interface PatternPositionDataAccess : IPatternPositionDataAccess
    {
    }
}
