/*
 * Declares COM interop contracts for a native image analysis library: a factory for grid
 * descriptions, grid nodes, node collections and parameter objects; read-only views of grids and
 * nodes; image enhancement calls; and a way to create shift measurers. Every member is an
 * InternalCall on a ComImport interface, so the runtime forwards each call to the underlying COM
 * object and no work happens in managed code. Objects made by IGridAnalysisFactory are read back
 * through IGridProperties, IGridNode and IGridNodeCollection, and collections are filled with Add.
 * Interface pointers cross the boundary as MarshalAs Interface, and the C# compiler fills in
 * omitted optional arguments at the call site.
 */
namespace RIALib {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security;
    using CommonImaging;
    
    
    /// <summary>
    /// No InterfaceType attribute is given, so the runtime treats the interface as dual, and
    /// declaration order must match the native vtable. Reordering or inserting members would make
    /// calls land on the wrong native method, and the same holds for every interface below.
    /// </summary>
    [GuidAttribute("4D6713FC-C602-4656-ABBB-00B14DEF1AD0")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImportAttribute()]
    public interface IGridAnalysisFactory {
        
        /// <summary>
        /// Builds a grid description from a grid type and unit vectors. pIUnitVector2 defaults to
        /// null, so a three-argument call becomes a two-argument call that sends a null interface
        /// pointer for the second vector.
        /// </summary>
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGridProperties CreateGridProperties([InAttribute()] RIA_GridType GridType, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] FloatVector2D pIUnitVector1, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] FloatVector2D pIUnitVector2 = null);
        
        /// <summary>
        /// Omitted trailing arguments are compiled in as Rotation 0, Shear 0 and Quality 1, so
        /// CreateGridNode(t, c, s) is the same call as CreateGridNode(t, c, s, 0, 0, 1). These
        /// names match the getters of IGridNode, which has no setters, so a node's values can only
        /// be supplied here.
        /// </summary>
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGridNode CreateGridNode([InAttribute()] RIA_GridNodeType NodeType, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] CoordinateFloat pICenter, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] FloatVector2D pISize, [InAttribute()] double Rotation = 0d, [InAttribute()] double Shear = 0d, [InAttribute()] double Quality = 1d);
        
        /// <summary>
        /// Returns an IGridNodeCollection, and nodes are put into it through that collection's Add
        /// method.
        /// </summary>
        [DispIdAttribute(1610743810)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGridNodeCollection CreateGridNodeCollection();
        
        /// <summary>
        /// Each Create...Parameters method takes no arguments and returns a parameter object of the
        /// matching interface type.
        /// </summary>
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFindPeriodicityParameters CreateFindPeriodicityParameters();
        
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFindNodeCandidatesUsingRegionsParameters CreateFindNodeCandidatesUsingRegionsParameters();
        
        [DispIdAttribute(1610743813)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFindNodeCandidatesUsingLocalMaximaParameters CreateFindNodeCandidatesUsingLocalMaximaParameters();
        
        [DispIdAttribute(1610743814)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFindGridUsingGlobalPhaseParameters CreateFindGridUsingGlobalPhaseParameters();
        
        [DispIdAttribute(1610743815)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFindGridUsingGroupingParameters CreateFindGridUsingGroupingParameters();
        
        [DispIdAttribute(1610743816)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRefineNodeParameters CreateRefineNodeParameters();
        
        [DispIdAttribute(1610743817)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITemplateImageParameters CreateTemplateImageParameters();
    }

    /// <summary>
    /// Read-only view of one grid node. Every property has only a getter, so a node cannot be
    /// changed through this interface once it exists.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4288)))]
    [GuidAttribute("CFF06D39-D192-46D1-9F62-8F1670A992AB")]
    [ComImportAttribute()]
    public interface IGridNode {
        
        [DispIdAttribute(1610743808)]
        RIA_GridNodeType NodeType {
            [DispIdAttribute(1610743808)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Center and Size come back as interface references to CommonImaging objects rather than
        /// as plain numbers.
        /// </summary>
        [DispIdAttribute(1610743809)]
        CommonImaging.CoordinateFloat Center {
            [DispIdAttribute(1610743809)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(1610743810)]
        double Rotation {
            [DispIdAttribute(1610743810)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1610743811)]
        CommonImaging.FloatVector2D Size {
            [DispIdAttribute(1610743811)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(1610743812)]
        double Quality {
            [DispIdAttribute(1610743812)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1610743813)]
        double Shear {
            [DispIdAttribute(1610743813)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Collection of grid nodes that C# can walk with foreach, read by index, count, and append to.
    /// </summary>
    [GuidAttribute("DB9293DE-95F4-11DE-A539-D50B56D89593")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImportAttribute()]
    public interface IGridNodeCollection : IEnumerable {
        
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator, so foreach calls this method.
        /// EnumeratorToEnumVariantMarshaler then converts the COM enumerator into a .NET
        /// IEnumerator.
        /// </summary>
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// Named Item for COM clients and for languages that treat indexers as named properties,
        /// while C# callers still write collection[index]. The native implementation decides the
        /// valid index range, including whether it starts at 0 or 1.
        /// </summary>
        [IndexerNameAttribute("Item")]
        [DispIdAttribute(0)]
        IGridNode this[int index] {
            [DispIdAttribute(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1)]
        int Count {
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Takes the node as an interface pointer. The collection receives the caller's node object
        /// itself, not values read from it.
        /// </summary>
        [DispIdAttribute(1610743811)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Add([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IGridNode pIGridNode);
        
        /// <summary>
        /// The rectangle is passed by reference, so the native side can write a rectangle object
        /// back into the caller's variable. The caller reads the result from ppVal after the call,
        /// because the method returns nothing.
        /// </summary>
        [DispIdAttribute(1610743812)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ImageROI([MarshalAs(UnmanagedType.Interface)] ref CommonImaging.IRectangleInt ppVal);
    }

    /// <summary>
    /// Read-only view of a grid description. All properties are getters, so their values come from
    /// creation through CreateGridProperties.
    /// </summary>
    [GuidAttribute("20FF4B6D-FACF-4574-AFAD-5199B70F38A0")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImportAttribute()]
    public interface IGridProperties {
        
        /// <summary>
        /// Indexed property named GridUnitVector. C# callers write props[index], while COM clients
        /// see a property called GridUnitVector that takes an index.
        /// </summary>
        [IndexerNameAttribute("GridUnitVector")]
        [DispIdAttribute(1610743808)]
        CommonImaging.FloatVector2D this[[InAttribute()] int index] {
            [DispIdAttribute(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1610743809)]
        RIA_GridType GridType {
            [DispIdAttribute(1610743809)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1610743810)]
        CommonImaging.FloatVector2D Spacing {
            [DispIdAttribute(1610743810)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1610743811)]
        double Rotation {
            [DispIdAttribute(1610743811)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1610743812)]
        double Shear {
            [DispIdAttribute(1610743812)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// AverageSpacing and Anisotropy are computed on the native side; this interface only reads
        /// them.
        /// </summary>
        [DispIdAttribute(1610743813)]
        double AverageSpacing {
            [DispIdAttribute(1610743813)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(1610743814)]
        double Anisotropy {
            [DispIdAttribute(1610743814)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Both calls take an IRawImage2 and return an IFutureResult instead of an image, so callers
    /// get the output through that result object.
    /// </summary>
    [GuidAttribute("0C69E883-6BC0-48AC-A826-47EC0566DC78")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImportAttribute()]
    public interface IImageEnhancement {
        
        /// <summary>
        /// The bool argument has no MarshalAs attribute, so interop uses its default for COM
        /// interface methods and passes a VARIANT_BOOL.
        /// </summary>
        [DispIdAttribute(1610743808)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFutureResult Denoise([InAttribute()] [MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [InAttribute()] RIA_DenoiseType denoiseType, [InAttribute()] int kernelSize, [InAttribute()] double sigma, [InAttribute()] int windowSize, [InAttribute()] bool thresholdCorrection, [InAttribute()] double correction);
        
        /// <summary>
        /// None of these fourteen parameters has a default, so every argument must be given,
        /// including pCenter as an interface pointer to a coordinate object.
        /// </summary>
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IFutureResult Sharpen([InAttribute()] [MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [InAttribute()] RIA_SharpenType sharpenType, [InAttribute()] int iterations, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] CoordinateFloat pCenter, [InAttribute()] double sigma, [InAttribute()] double alpha, [InAttribute()] RIA_SpotProfileType kernelType, [InAttribute()] int kernelSize, [InAttribute()] double relativePeak, [InAttribute()] double imageAmplification, [InAttribute()] double spotAmplification, [InAttribute()] bool originalBased, [InAttribute()] bool locallyAdapted, [InAttribute()] double derivationBlur);
    }

    /// <summary>
    /// Holds a single method, which creates shift measurers from a raw image descriptor.
    /// </summary>
    [GuidAttribute("6109D9E9-8226-4CC4-885A-DE73E2A0758C")]
    [TypeLibTypeAttribute(((short)(4288)))]
    [ComImportAttribute()]
    public interface IRIA {
        
        /// <summary>
        /// rebin and fastSize are passed straight through as flags. pIRect defaults to null, so
        /// leaving it out sends a null rectangle pointer to the native side.
        /// </summary>
        [DispIdAttribute(1610743809)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IShiftMeasurer CreateShiftMeasurer([InAttribute()] [MarshalAs(UnmanagedType.Interface)] RawImageLib.RawImageDescriptor2 pIDescriptor, [InAttribute()] bool rebin, [InAttribute()] bool fastSize, [InAttribute()] [MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangleInt pIRect = null);
    }
}
