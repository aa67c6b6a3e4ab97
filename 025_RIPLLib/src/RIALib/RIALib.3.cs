/*
 * Declares the managed COM interop surface of a native image-analysis library: parameter
 * interfaces, a shift-measurement interface pair, two creatable coclasses and several enums. None
 * of it holds managed logic; every member is marked runtime-implemented, so each call is forwarded
 * through COM to the native object. Data flows from a coclass's CreateShiftMeasurer, which takes
 * an image descriptor, two flags and an optional rectangle, to an IShiftMeasurer. Each
 * ComputeShift or ComputeShiftEx call on that measurer takes an IRawImage2 and returns an
 * IShiftResult carrying dx, dy and Confidence.
 */
namespace RIALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Property bag of settings, with each value read and written through the native object.
    /// TypeLibType 0x10c0 combines the standard dual, nonextensible and dispatchable type flags, so
    /// callers can bind through the vtable or through IDispatch.
    /// </summary>
    [ComImport, Guid("CF582FEC-6EDF-4F16-B565-A58EAC6A5039"), TypeLibType((short) 0x10c0)]
    public interface IRefineNodeParameters
    {
        /// <summary>
        /// Each property has one DispId shared by its getter and setter, and the IDs step by two
        /// from one property to the next.
        /// </summary>
        [DispId(0x60020000)]
        double MaxRelativeSizeChange { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020000)] [param: In] set; }
        [DispId(0x60020002)]
        int MaxAngularProfileBins { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020002)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020002)] [param: In] set; }
        [DispId(0x60020004)]
        double RelativeRadialBlurScale { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020004)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020004)] [param: In] set; }
        [DispId(0x60020006)]
        double AngularMedianFilterSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020006)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020006)] [param: In] set; }
        [DispId(0x60020008)]
        double RelativeAngularResponseThreshold { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020008)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020008)] [param: In] set; }
        [DispId(0x6002000a)]
        bool EnforceIsotropy { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x6002000a)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x6002000a)] [param: In] set; }
        [DispId(0x6002000c)]
        int NumberOfRepetitions { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x6002000c)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x6002000c)] [param: In] set; }
        [DispId(0x6002000e)]
        bool EnableRadialEdgeDetection { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x6002000e)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x6002000e)] [param: In] set; }
    }

    /// <summary>
    /// Measurer handed out by CreateShiftMeasurer on RIAClass or RIANoDispatchClass, configured by
    /// the descriptor, flags and rectangle given there.
    /// </summary>
    [ComImport, Guid("61071F21-3841-439D-9103-B82FB95A2AE2"), TypeLibType((short) 0x10c0)]
    public interface IShiftMeasurer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Reset();
        /// <summary>
        /// Takes the image as an interface pointer and returns a new IShiftResult object rather
        /// than filling in caller-owned fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IShiftResult ComputeShift([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        /// <summary>
        /// Same input and result as ComputeShift, plus one extra flag. As a COM interface
        /// parameter, the bool is marshalled by default as VARIANT_BOOL.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IShiftResult ComputeShiftEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] bool singleReferenceImage);
    }

    /// <summary>
    /// Read-only result: the interface exposes getters only, so the managed side cannot change a
    /// returned shift.
    /// </summary>
    [ComImport, Guid("F0133B9D-14D7-4363-93AB-BCC07D8702C5"), TypeLibType((short) 0x10c0)]
    public interface IShiftResult
    {
        [DispId(1)]
        float dx { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(1)] get; }
        [DispId(2)]
        float dy { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(2)] get; }
        [DispId(3)]
        float Confidence { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(3)] get; }
    }

    /// <summary>
    /// Same property-bag pattern and DispId numbering as IRefineNodeParameters, with start and stop
    /// radii kept separately for the positive and negative parts.
    /// </summary>
    [ComImport, TypeLibType((short) 0x10c0), Guid("5B3961CC-8C8F-48DC-A788-3B9AC1D92512")]
    public interface ITemplateImageParameters
    {
        [DispId(0x60020000)]
        double StartRadiusPositive { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020000)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020000)] [param: In] set; }
        [DispId(0x60020002)]
        double StopRadiusPositive { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020002)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020002)] [param: In] set; }
        [DispId(0x60020004)]
        double StartRadiusNegative { [DispId(0x60020004)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020004)] [param: In] set; }
        [DispId(0x60020006)]
        double StopRadiusNegative { [DispId(0x60020006)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x60020006)] [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0x60020008)]
        double RelativeNegativeStrength { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x60020008)] get; [DispId(0x60020008)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
    }

    /// <summary>
    /// Creatable coclass (TypeLibType 2). Because it is a ComImport class, constructing it with new
    /// activates the COM class registered under this GUID. ClassInterface 0 (None) means no class
    /// interface is generated, so members are reached through IRIA or RIA.
    /// </summary>
    [ComImport, TypeLibType((short) 2), Guid("AA0AD8FB-624A-4838-A86E-4570CA724962"), ClassInterface((short) 0)]
    public class RIAClass : IRIA, RIA
    {
        /// <summary>
        /// pIRect defaults to null, so callers may omit it. The descriptor is a coclass type
        /// marshalled as its interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IShiftMeasurer CreateShiftMeasurer([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIDescriptor, [In] bool rebin, [In] bool fastSize, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangleInt pIRect = null);
    }

    /// <summary>
    /// Twin of RIAClass with its own GUID and the same CreateShiftMeasurer signature. It implements
    /// RIANoDispatch instead of RIA.
    /// </summary>
    [ComImport, ClassInterface((short) 0), Guid("BA0A4212-B372-4616-9F4F-1045905BD7D3"), TypeLibType((short) 2)]
    public class RIANoDispatchClass : IRIA, RIANoDispatch
    {
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IShiftMeasurer CreateShiftMeasurer([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIDescriptor, [In] bool rebin, [In] bool fastSize, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangleInt pIRect = null);
    }

    /// <summary>
    /// Values are implicit, counting 0, 1, 2 in declaration order. The same implicit numbering
    /// applies to the other enums below unless a member sets its value.
    /// </summary>
    public enum RIA_DenoiseType
    {
        RIA_DenoiseType_Bilateral,
        RIA_DenoiseType_NonLocalMeans,
        RIA_DenoiseType_LocallyAdaptive
    }

    /// <summary>
    /// Implicit values give Unknown 0, Rectangle 1, Ellipse 2 and Hexagon 3.
    /// </summary>
    public enum RIA_GridNodeType
    {
        RIA_GridNodeType_Unknown,
        RIA_GridNodeType_Rectangle,
        RIA_GridNodeType_Ellipse,
        RIA_GridNodeType_Hexagon,
        /// <summary>
        /// Explicit aliases: Square equals Rectangle (1) and Circle equals Ellipse (2). A value of
        /// 2 can therefore format as either name, and switch statements cannot have separate cases
        /// for the aliased pairs.
        /// </summary>
        RIA_GridNodeType_Square = 1,
        RIA_GridNodeType_Circle = 2
    }

    public enum RIA_GridType
    {
        RIA_GridType_Cartesian,
        RIA_GridType_Hexagonal
    }

    /// <summary>
    /// Numbered 0 to 4. None is the zero value, so it is what a default-initialised field of this
    /// type holds.
    /// </summary>
    public enum RIA_NodeListOrdering
    {
        RIA_NodeListOrdering_None,
        RIA_NodeListOrdering_ImageScanline,
        RIA_NodeListOrdering_GridScanline,
        RIA_NodeListOrdering_Spiral,
        RIA_NodeListOrdering_Quality
    }

    /// <summary>
    /// Mean is 0 and therefore the default. The weighted variants follow their unweighted
    /// counterparts, giving Mean 0, WeightedMean 1, Mode 2 and WeightedMode 3.
    /// </summary>
    public enum RIA_PhaseCalculationMethod
    {
        RIA_PhaseCalculationMethod_Mean,
        RIA_PhaseCalculationMethod_WeightedMean,
        RIA_PhaseCalculationMethod_Mode,
        RIA_PhaseCalculationMethod_WeightedMode
    }

    public enum RIA_SharpenType
    {
        RIA_SharpenType_Direct,
        RIA_SharpenType_Blind,
        RIA_SharpenType_NonBlind,
        RIA_SharpenType_NonBlindVariant
    }

    /// <summary>
    /// Seven members, numbered 0 for Gaussian through 6 for GeneralizedGaussian.
    /// </summary>
    public enum RIA_SpotProfileType
    {
        RIA_SpotProfileType_Gaussian,
        RIA_SpotProfileType_Laplace,
        RIA_SpotProfileType_BesselJ0,
        RIA_SpotProfileType_BesselJ1,
        RIA_SpotProfileType_Sin2,
        RIA_SpotProfileType_Cylinder,
        RIA_SpotProfileType_GeneralizedGaussian
    }
}
