/*
 * Declares managed views of COM interfaces that the runtime binds to native imaging objects. They
 * cover complex-valued image operations, conversions between image formats, layouts and areas, and
 * a read-only set of four numbers. Images travel as IRawImage2 interface pointers, and many
 * operations return a result image, some with an optional pIOut image as the last argument. None
 * of these interfaces has a body; calls go through the native object's vtable, so each interface's
 * Guid, member order and DispIds tie it to the native definition.
 */
namespace RIPLLib
{
    using System;
    using System.Runtime.InteropServices;
    using CommonImaging;
    using RawImageLib;

    /// <summary>
    /// The interface is ComImport, so the runtime maps its methods to vtable slots in declaration
    /// order. Inserting, removing or reordering members would send calls to the wrong native
    /// method.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("51B6205B-A328-4D41-8AE4-F0092F8B340B")]
    public interface IComplexOps2
    {
        /// <summary>
        /// re and im are marshalled as VARIANTs (UnmanagedType.Struct), so a caller may pass any
        /// managed object the marshaller can convert to a VARIANT. The other members of this
        /// interface take only IRawImage2 inputs.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Create([In, MarshalAs(UnmanagedType.Struct)] object re, [In, MarshalAs(UnmanagedType.Struct)] object im, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
        /// <summary>
        /// The = null default for pIOut is compiled into each call site, so omitting it passes a
        /// null interface pointer to the native method. The same holds for every defaulted
        /// parameter in this file.
        /// </summary>
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Real([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
        [DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Imaginary([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Modulus([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Norm([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 LogPower([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Conjugate([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
        /// <summary>
        /// This is the only member here that takes two input images, pIA and pIB, ahead of the
        /// optional pIOut.
        /// </summary>
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 MultiplyCC([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIA, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIB, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Phase([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
    }

    /// <summary>
    /// This interface shares DispId values with IConversions2 but not every signature. For example,
    /// Cast here takes an output descriptor and returns nothing, while IConversions2.Cast takes
    /// destination and source images with an optional area and point.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("A1ED0C85-CCBF-473D-B87F-92F10A3B4F98")]
    public interface IConversions
    {
        /// <summary>
        /// Returns nothing, so any result has to reach the caller through pIDstImage. RecodeEx
        /// below takes a RawImageDescriptor2 instead of a destination and returns an image.
        /// </summary>
        [DispId(0x60020000)]
        void Recode([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIDstImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pISrcImage, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null, [In, MarshalAs(UnmanagedType.Interface)] ICoordinateInt pIDstPoint = null);
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 RecodeEx([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] RawImageDescriptor2 pIDescr, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null, [In, MarshalAs(UnmanagedType.Interface)] ICoordinateInt pIDstPoint = null);
        [DispId(0x60020002)]
        void Cast([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIA, [In, MarshalAs(UnmanagedType.Interface)] RawImageDescriptor2 pIOutDescr);
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Cut([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea);
        [DispId(0x60020004)]
        void Paste([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pISelection, [In, MarshalAs(UnmanagedType.Interface)] ICoordinateInt pIDstPoint);
        /// <summary>
        /// bits defaults to 8 when the caller leaves it out.
        /// </summary>
        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 ToGrey([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, int bits = 8);
        /// <summary>
        /// The result is marshalled as a VARIANT, so the caller receives a plain object and must
        /// cast it to the expected array type. varType and layout default to 0, and pISrcArea
        /// defaults to null.
        /// </summary>
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ToSafeArray([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, ushort varType = 0, uint layout = 0, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null);
        /// <summary>
        /// encoding has no default, unlike bits and layout, so every call must supply it.
        /// </summary>
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 FromSafeArray([In, MarshalAs(UnmanagedType.Struct)] object array, [In] RawImageEncoding encoding, [In] int bits = 0, [In] uint layout = 0);
        /// <summary>
        /// In this interface Reformat returns an image and takes bits and an encoding that defaults
        /// to RawImage_Unsigned. IConversions2 moves that form to ReformatEx.
        /// </summary>
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Reformat([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, uint layout = 0, int bits = 0, RawImageEncoding encoding = RawImageEncoding.RawImage_Unsigned, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null);
    }

    /// <summary>
    /// Several operations here come in pairs: a void form that takes a destination image, and an Ex
    /// form that returns an image (Cast/CastEx, Reformat/ReformatEx). The interface also adds
    /// lookup-table, levels, interleave and split operations. Its Guid differs from IConversions,
    /// so the runtime requests it from the COM object as a separate interface.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("EAC5B0C6-2714-49F1-BBFF-D661378A3AA3")]
    public interface IConversions2
    {
        [DispId(0x60020000)]
        void Recode([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIDstImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pISrcImage, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null, [In, MarshalAs(UnmanagedType.Interface)] ICoordinateInt pIDstPoint = null);
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 RecodeEx([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] RawImageDescriptor2 pIDescr, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null, [In, MarshalAs(UnmanagedType.Interface)] ICoordinateInt pIDstPoint = null);
        [DispId(0x60020002)]
        void Cast([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIDstImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pISrcImage, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null, [In, MarshalAs(UnmanagedType.Interface)] ICoordinateInt pIDstPoint = null);
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 CastEx([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] RawImageDescriptor2 pIDescr, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null, [In, MarshalAs(UnmanagedType.Interface)] ICoordinateInt pIDstPoint = null);
        /// <summary>
        /// Copy takes a required pISrcArea with no default, in the slot where IConversions declares
        /// Cut.
        /// </summary>
        [DispId(0x60020004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Copy([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea);
        [DispId(0x60020005)]
        void Paste([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pISelection, [In, MarshalAs(UnmanagedType.Interface)] ICoordinateInt pIDstPoint);
        [DispId(0x60020006)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 ToGrey([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, int bits = 8);
        [DispId(0x60020007)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object ToSafeArray([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, ushort varType = 0, uint layout = 0, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null);
        /// <summary>
        /// Unlike IConversions.FromSafeArray, this form accepts an optional pIOut after layout.
        /// </summary>
        [DispId(0x60020008)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 FromSafeArray([In, MarshalAs(UnmanagedType.Struct)] object array, [In] RawImageEncoding encoding, [In] int bits = 0, [In] uint layout = 0, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIOut = null);
        /// <summary>
        /// Unlike ReformatEx it takes no bits or encoding, only a destination image, a layout and
        /// an optional source area.
        /// </summary>
        [DispId(0x60020009)]
        void Reformat([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIDstImage, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, uint layout = 0, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null);
        [DispId(0x6002000a)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 ReformatEx([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, uint layout = 0, int bits = 0, RawImageEncoding encoding = RawImageEncoding.RawImage_Unsigned, [In, MarshalAs(UnmanagedType.Interface)] IRectangle pISrcArea = null);
        /// <summary>
        /// encoding defaults to RawImage_RGB here. Other defaulted encodings in this file use
        /// RawImage_Unsigned or RawImage_Data.
        /// </summary>
        [DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 ApplyLUT([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] ILUT2 pILUT, [In] RawImageEncoding encoding = RawImageEncoding.RawImage_RGB);
        /// <summary>
        /// With every optional argument omitted, the call passes contrast 1.0, brightness 0.0,
        /// gamma 1.0, sigma 1.0, bits 0 and encoding RawImage_Data.
        /// </summary>
        [DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 ApplyLevels([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In] double contrast = 1.0, [In] double brightness = 0.0, [In] double gamma = 1.0, [In] double sigma = 1.0, [In] int bits = 0, [In] RawImageEncoding encoding = RawImageEncoding.RawImage_Data);
        /// <summary>
        /// offset and skip have no defaults and must always be given. Interleave returns nothing
        /// and takes a second image, pIPartial, alongside pIIn.
        /// </summary>
        [DispId(0x6002000d)]
        void Interleave([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIPartial, int offset, int skip);
        /// <summary>
        /// Takes the same offset and skip pair as Interleave but only one input image, and returns
        /// an image instead of nothing.
        /// </summary>
        [DispId(0x6002000e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRawImage2 Split([In, MarshalAs(UnmanagedType.Interface)] IRawImage2 pIIn, int offset, int skip);
    }

    /// <summary>
    /// Only getters are declared, so managed code can read b, h, m and sigma through this interface
    /// but cannot set them. Each getter is bound by its own DispId and vtable position.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("AA7D4567-8D90-495F-8393-5CEAD66854CA")]
    public interface IErfParameters
    {
        [DispId(0x60020000)]
        double b { get; }
        [DispId(0x60020001)]
        double h { get; }
        [DispId(0x60020002)]
        double m { get; }
        [DispId(0x60020003)]
        double sigma { get; }
    }
}
