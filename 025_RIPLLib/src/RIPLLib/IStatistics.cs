/*
 * Declares the managed view of a dual COM interface for statistics and measurements on RawImageLib
 * images, such as extremes, averages, histograms, peaks, profiles and edge measures. The COM
 * object behind the interface does the work: each member is marked InternalCall with a Runtime
 * code type, has no managed body, and is forwarded through interop. Callers pass images, optional
 * areas and coordinate objects as interface pointers. They get back doubles, ints, bools,
 * coordinate or peak objects, or SAFEARRAYs converted to System.Array. The only state that appears
 * here is SubsampleFactor, and any value it holds lives on the COM object.
 */
namespace RIPLLib
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ComImport with this Guid makes the runtime query the COM object for this interface identity,
    /// so the Guid must match the type library. For a ComImport interface, declaration order fixes
    /// the vtable slots used in early-bound calls, so reordering, inserting or removing members
    /// would call the wrong native method. FDual also lets clients bind late through IDispatch
    /// using the DispId values, so those values must stay unique and unchanged.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B4FB1A5A-5F6B-4F8F-87FA-01A748194BCC")]
    public interface IStatistics
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020000)]
        double Minimum([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// No member sets PreserveSig, so a failing HRESULT from the native call surfaces as an
        /// exception, and the declared return type is the native out-retval value. Leaving out
        /// pIArea here, as in every member with an optional area, marshals a null interface
        /// pointer.
        /// </summary>
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double Maximum([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// RangeMin and RangeMax take only the image and accept no area argument, unlike Minimum
        /// and Maximum.
        /// </summary>
        [DispId(0x60020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double RangeMin([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double RangeMax([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        /// <summary>
        /// Default values such as pIArea = null are compiled into each call site, so changing a
        /// default here affects only callers that are rebuilt.
        /// </summary>
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double Average([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020005)]
        double SumSquares([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// The returned ICoordinateInt is itself a COM object reached through a runtime callable
        /// wrapper, not a managed value copy.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.ICoordinateInt FindPeak([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        /// <summary>
        /// The enum argument is marshalled as its underlying integer, so the managed enum values
        /// must match the type library. nPeaks and radius have no defaults.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPeaks FindPeaks([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int nPeaks, int radius, [In] RIPL_Peak_Algorithm algorithm = RIPL_Peak_Algorithm.RIPL_Peak_Algorithm_Absolute);
        /// <summary>
        /// The result is a SAFEARRAY of VT_I4 elements, so each entry is an Int32. It arrives as
        /// System.Array, and callers either index it through Array methods or cast it to a typed
        /// array that matches its rank and bounds.
        /// </summary>
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)]
        Array Histogram([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] int bins = 0);
        [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double MinimumCount([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000a)]
        double MaximumCount([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// MinimumPosition and MaximumPosition pair the optional area of Minimum and Maximum with
        /// an integer coordinate result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000b)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.ICoordinateInt MinimumPosition([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000c)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.ICoordinateInt MaximumPosition([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// This member returns the CoordinateFloat type, not the ICoordinateInt interface used by
        /// the position members, and still marshals it as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.CoordinateFloat CenterOfGravity([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// Entries of the returned SAFEARRAY are VT_R8, that is, doubles. When omitted, radiusStep
        /// is 1 and pICentre is a null pointer.
        /// </summary>
        [DispId(0x6002000e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        Array CircularAverage([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] double radiusStep = 1d, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pICentre = null);
        /// <summary>
        /// All four defaults are compile-time constants baked into callers that leave the arguments
        /// out, and the result is a SAFEARRAY of doubles.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002000f)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        Array RadialAverage([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] double angleStep = 0.01744000054895878, [In] double minRadius = 0d, [In] double maxRadius = 6d, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pICentre = null);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020010)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        Array Projection([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] double angleRad = 0d);
        /// <summary>
        /// pIP0 and pIP1 must both be supplied, and width is 0 unless the caller gives another
        /// value.
        /// </summary>
        [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        Array Profile([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pIP0, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pIP1, [In] double width = 0d);
        /// <summary>
        /// Takes an integer peak position and returns a floating-point coordinate, with a radius
        /// that has no default.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020012)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.CoordinateFloat InterpolatePeak([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinateInt pIPeak, [In] double radius);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020013)]
        double Mean([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// pITemplatePos is optional and goes across as a null interface pointer when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020014)]
        double QualityOfMatch([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pITemplate, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinateInt pITemplatePos = null);
        /// <summary>
        /// pSharpness and pConfidence are [In, Out] by reference, so the caller's values are sent
        /// in and whatever the native call writes comes back in the same variables. Because C# ref
        /// requires definite assignment, they must be initialised before the call. pSg is a
        /// by-reference SAFEARRAY of doubles, so after the call the caller's variable refers to the
        /// Array marshalled back from the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020015)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 EdgeSharpness([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImageBin, [In] double gauss_blur, [In, Out] ref double pSharpness, [In, Out] ref double pConfidence, [In, Out, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] ref Array pSg, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        /// <summary>
        /// Returns a VT_R8 SAFEARRAY, the same element type that LocateRealEdge expects for
        /// pTmpProfile, so this result can be passed there directly.
        /// </summary>
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        Array ProfileFromTemplate([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        /// <summary>
        /// pTmpProfile is marshalled in only and must hold double elements to convert to a VT_R8
        /// SAFEARRAY.
        /// </summary>
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 LocateRealEdge([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImageBin, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)] Array pTmpProfile, [In] double gauss_blur, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        /// <summary>
        /// Compares two images and takes no area argument.
        /// </summary>
        [DispId(0x60020018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double PSNR([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImageA, [MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImageB);
        [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double SNR([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        /// <summary>
        /// Same VT_I4 result and bins default as Histogram, plus an optional area after bins.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001a)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)]
        Array HistogramEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] int bins = 0, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// In COM interop a bool return is marshalled from VARIANT_BOOL by default and arrives as a
        /// managed true or false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001b)]
        bool IsNaN([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001c)]
        bool IsFinite([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImage);
        /// <summary>
        /// i and j come before pIArea because C# requires optional parameters to follow the
        /// required ones.
        /// </summary>
        [DispId(0x6002001d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double Moment([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int i, int j, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// Returns int, unlike MinimumCount and MaximumCount, which are declared as double. compare
        /// is an int that defaults to 1.
        /// </summary>
        [DispId(0x6002001e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Count([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImage, double Value, int compare = 1, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6002001f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.IRectangle BoundingBox([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        /// <summary>
        /// The two bool flags go across with the default COM marshalling for bool, and the result
        /// is an IPyramidSharpnessResult COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020020)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPyramidSharpnessResult PyramidSharpness([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImage, int startPyramidLevel, int endPyramidLevel, double normalizingFactor, bool computeABSSharpness, bool compute3PtSlope, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double DotProduct([MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImageA, [MarshalAs(UnmanagedType.Interface), In] RawImageLib.IRawImage2 pIImageB);
        /// <summary>
        /// The getter and setter share one DispId because IDispatch tells property get from
        /// property put by invoke kind. This interface has no managed storage, so the value is held
        /// by the COM object.
        /// </summary>
        [DispId(0x60020022)]
        int SubsampleFactor { [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x60020022), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Every argument after the image is optional: nMaxima 0, radius 1,
        /// peakSelectionNeighborhoodSize 1, a null rectangle and ordering None.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPeaks FindLocalMaxima([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] int nMaxima = 0, [In] double radius = 1d, [In] int peakSelectionNeighborhoodSize = 1, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIRect = null, [In] RIPL_FindLocalMaxima_Ordering orderSpec = RIPL_FindLocalMaxima_Ordering.RIPL_FindLocalMaxima_Ordering_None);
        /// <summary>
        /// Counts by a pair of double bounds and returns int, with the same optional area pattern
        /// as Count.
        /// </summary>
        [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int CountRange([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] double minValue, [In] double maxValue, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// pIRadiusRange must be supplied; every later argument has a default, including a null
        /// pISigmaRange.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020026)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_R8)]
        Array EllipticalAverage([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.RangeFloat pIRadiusRange, [In] double radiusStep = 1d, [In] double ellipseOrientation = 0d, [In] double ellipticity = 1d, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pICentre = null, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.RangeFloat pISigmaRange = null);
        /// <summary>
        /// Ascend and Descend share one signature: a start point, a maximum distance and a
        /// threshold, none of them optional, returning an integer coordinate.
        /// </summary>
        [DispId(0x60020027), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.ICoordinateInt Ascend([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinateInt pIStartPoint, double maxDistance, double Threshold);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020028)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.ICoordinateInt Descend([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinateInt pIStartPoint, double maxDistance, double Threshold);
    }
}
