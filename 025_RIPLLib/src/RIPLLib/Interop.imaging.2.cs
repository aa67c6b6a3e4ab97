/*
 * Declares two COM interfaces through which managed code calls a native imaging component, passing
 * RawImageLib.IRawImage2 objects as interface pointers. The runtime builds each call from these
 * declarations, so member order, Guid values and DispIds must match the native type library, and
 * no managed logic runs here. In IFlatFielding, three methods have an Ex twin. The plain one
 * writes into a destination image the caller supplies and returns nothing, while the Ex one takes
 * an encoding and returns an image. Most IFourier methods take an optional output image and also
 * return one.
 */
namespace RIPLLib
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport without an InterfaceType attribute makes the runtime treat this as a dual
    /// interface, so the vtable slots follow the IDispatch ones in declaration order. Reordering or
    /// inserting members would call the wrong native entry.
    /// </summary>
    [ComImport()]
    [Guid("3C9E86FC-29A8-491E-9072-C7C944EE5593")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFlatFielding
    {
        /// <summary>
        /// DispIds here rise by one per member in declaration order and are used when the interface
        /// is reached through IDispatch. The default offset of 0 is copied into each C# call site
        /// at compile time, so changing it does not affect callers that are already compiled.
        /// </summary>
        [DispId(1610743808)]
        void ToDarkRef([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIDstImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pISrcImage, [In] int offset = 0);
        
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ToDarkRefEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, [In, ComAliasName("RawImageLib.RawImageEncoding")] RawImageLib.RawImageEncoding encoding, [In] int offset = 0);
        
        /// <summary>
        /// For callers that omit them, the compiler fills in Norm as -1 and scaleFactor as 1.
        /// </summary>
        [DispId(1610743810)]
        void ToGainRef([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIDstImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pISrcImage, [In] double Norm = -1, [In] int scaleFactor = 1);
        
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ToGainRefEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, [In, ComAliasName("RawImageLib.RawImageEncoding")] RawImageLib.RawImageEncoding encoding, [In] double Norm = -1, [In] int scaleFactor = 1);
        
        /// <summary>
        /// When the gain reference is omitted, it is passed as a null interface pointer, so only
        /// the dark reference is required.
        /// </summary>
        [DispId(1610743812)]
        void Flatten([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIDstImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pISrcImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIDarkRefImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIGainRefImage = null, [In] int scaleFactor = 1);
        
        /// <summary>
        /// Unlike Flatten, this takes no destination: the caller picks an encoding and reads the
        /// result from the return value.
        /// </summary>
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 FlattenEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, [In, ComAliasName("RawImageLib.RawImageEncoding")] RawImageLib.RawImageEncoding encoding, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIDarkRefImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIGainRefImage = null, [In] int scaleFactor = 1);
        
        /// <summary>
        /// Every parameter is required, including the gain reference and scaleFactor. The double
        /// scales the short-exposure source.
        /// </summary>
        [DispId(1610743814)]
        void FlattenDouble([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIDstImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pISrcImageLong, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pISrcImageShort, [In] double scaleFactorShortExposure, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIDarkRefImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIGainRefImage, [In] int scaleFactor);
    }
    
    /// <summary>
    /// Has its own Guid, and its DispIds start from the same base as those of IFlatFielding. This
    /// is allowed because dispatch IDs are scoped to each interface.
    /// </summary>
    [ComImport()]
    [Guid("36EF57DE-2BF0-4610-BD91-C6804326977F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IFourier
    {
        
        /// <summary>
        /// pIFFTOut may be omitted and then passes as null. Callers take the result from the return
        /// value.
        /// </summary>
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Shift([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.FloatVector2D pIShift, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTOut = null);
        
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 BandPassButterworth([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTImage, [In] double orderLow, [In] double freqLow, [In] double orderHigh, [In] double freqHigh, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTOut = null);
        
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 BandPassGaussian([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTImage, [In] double lowFrequency, [In] double lowSigma, [In] double highFrequency, [In] double highSigma, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTOut = null);
        
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 GaussDerivative([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTImage, [In] double sigma, [In] int derivOrderX, [In] int derivOrderY, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTOut = null);
        
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 SquareRootMagnitude([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTOut = null);
        
        /// <summary>
        /// Resize returns nothing, so an output image must be passed. ResizeEx below takes a size
        /// instead and returns the result.
        /// </summary>
        [DispId(1610743813)]
        void Resize([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTOut);
        
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ResizeEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.SizeInt pISize);
        
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ExpandHalfComplex([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIFFTOut = null);
    }
}
