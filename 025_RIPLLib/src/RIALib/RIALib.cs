/*
 * Imports COM interfaces from a native library: five parameter sets made only of read-write
 * properties, and IGrid, which exposes a grid's properties, its nodes by two integer positions or
 * by nearest image coordinate, a node collection, scaling and an ROI query. No member has a
 * managed body; each accessor or call is marshalled to the native object, and object-typed values
 * cross as COM interface pointers. In the parameter interfaces each property's getter and setter
 * share one DispId and the ids rise by two per property, while IGrid's ids rise by one.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CommonImaging;
using RIALib;

namespace RIALib {
    /// <summary>
    /// 4288 is 4096 + 128 + 64, the dispatchable, nonextensible and dual type flags: clients may
    /// call through the vtable, which follows declaration order, or through IDispatch by DispId, so
    /// neither member order nor ids can change without breaking binding.
    /// </summary>
    [TypeLibType(4288), ComImport]
    [Guid("08566532-9E96-4174-BD0E-86EB95E7C78B")]
    public interface IFindGridUsingGlobalPhaseParameters {
        /// <summary>
        /// Getter and setter must keep this shared DispId, because a late-bound client reads and
        /// writes the value through the same id, told apart only by the property-get or
        /// property-put flag.
        /// </summary>
        [DispId(1610743808)]
        double MaxPhaseDeviation {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            [param: In]
            set;
        }
        [DispId(1610743810)]
        RIA_PhaseCalculationMethod PhaseCalculationMethod {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [param: In]
            set;
        }
        [DispId(1610743812)]
        int NumberOfBinsPhaseHistogram {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            [param: In]
            set;
        }
        /// <summary>
        /// IRectangleInt crosses as an interface pointer in both directions, so get and set
        /// exchange rectangle objects rather than value structs.
        /// </summary>
        [DispId(1610743814)]
        IRectangleInt ImageROI {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }

    /// <summary>
    /// Grouping parameters use the same flags and property layout as the global-phase set, but
    /// their DispIds are counted within this interface alone.
    /// </summary>
    [TypeLibType(4288), ComImport]
    [Guid("BDB26436-995F-4E6B-BA73-B1ACA0FDF734")]
    public interface IFindGridUsingGroupingParameters {
        [DispId(1610743808)]
        double MaxRelativeSpacingDeviation {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            [param: In]
            set;
        }
        [DispId(1610743810)]
        double RelativeNodeQualityThreshold {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [param: In]
            set;
        }
        /// <summary>
        /// ImageROI here is 1610743812, not 1610743814 as in IFindGridUsingGlobalPhaseParameters,
        /// matching its place as the third property here; a DispId means something only within its
        /// own interface.
        /// </summary>
        [DispId(1610743812)]
        IRectangleInt ImageROI {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }

    /// <summary>
    /// Nine read-write properties take DispIds 1610743808 through 1610743824: the ninth,
    /// ExpectedShear, is 1610743808 + 8 × 2.
    /// </summary>
    [TypeLibType(4288), Guid("A686A998-8023-4CFC-9DD7-6704E06A3947"), ComImport]
    public interface IFindPeriodicityParameters {
        /// <summary>
        /// As the first member of a dual interface, GridType's getter and setter take the first two
        /// vtable slots after the IUnknown and IDispatch methods.
        /// </summary>
        [DispId(1610743808)]
        RIA_GridType GridType {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            [param: In]
            set;
        }
        [DispId(1610743810)]
        double RelativeAutoCorrelationThresholdValue {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [param: In]
            set;
        }
        /// <summary>
        /// The same name and DispId appear in IFindNodeCandidatesUsingLocalMaximaParameters, but
        /// these are separate members of separate interfaces and each is set through its own
        /// interface.
        /// </summary>
        [DispId(1610743812)]
        int LocalMaxDetectionNeighborhoodSize {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            [param: In]
            set;
        }
        [DispId(1610743814)]
        double LocalMaximumMinInterDistance {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            [param: In]
            set;
        }
        [DispId(1610743816)]
        double OrthogonalPointRelativeMaxDisplacement {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743816)]
            [param: In]
            set;
        }
        [DispId(1610743818)]
        double AutoCorrelationPeaksAbsoluteMaxDisplacement {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743818)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743818)]
            [param: In]
            set;
        }
        [DispId(1610743820)]
        int HarmonicEnhancementOrder {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743820)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743820)]
            [param: In]
            set;
        }
        [DispId(1610743822)]
        double ExpectedAnisotropy {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743822)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743822)]
            [param: In]
            set;
        }
        [DispId(1610743824)]
        double ExpectedShear {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743824)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743824)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Four read-write properties, DispIds 1610743808 to 1610743814: three doubles and an integer
    /// neighbourhood size.
    /// </summary>
    [ComImport, TypeLibType(4288)]
    [Guid("D2583A9E-AA07-4DF7-B35D-F7D54BFA9B19")]
    public interface IFindNodeCandidatesUsingLocalMaximaParameters {
        [DispId(1610743808)]
        double RelativeTemplateCorrelationThreshold {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            [param: In]
            set;
        }
        [DispId(1610743810)]
        double RelativeMaxNumberOfCandidates {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [param: In]
            set;
        }
        [DispId(1610743812)]
        int LocalMaxDetectionNeighborhoodSize {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            [param: In]
            set;
        }
        [DispId(1610743814)]
        double RelativeMinTemplateMatchedCandidateDistance {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Both size bounds are separate doubles, so nothing in this declaration keeps
    /// MinRelativeNodeSize at or below MaxRelativeNodeSize.
    /// </summary>
    [ComImport, Guid("F1371D8B-B24C-4228-8ABA-3E7AE9A09737"), TypeLibType(4288)]
    public interface IFindNodeCandidatesUsingRegionsParameters {
        [DispId(1610743808)]
        double MinRelativeNodeSize {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            [param: In]
            set;
        }
        [DispId(1610743810)]
        double MaxRelativeNodeSize {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [param: In]
            set;
        }
        [DispId(1610743812)]
        int BorderSize {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
            [param: In]
            set;
        }
        [DispId(1610743814)]
        RIA_GridNodeType NodeType {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// IGrid declares no property setters; its getters take DispIds 1610743808 to 1610743810 and
    /// its methods continue from 1610743811 to 1610743814.
    /// </summary>
    [Guid("C0C985E5-83B4-4C80-BE73-5D1696C11B20"), TypeLibType(4288), ComImport]
    public interface IGrid {
        [DispId(1610743808)]
        IGridProperties GridProperties {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// IndexerName gives the indexer the COM and cross-language name Node, while C# callers
        /// still write grid[x, y]; both positions are plain ints passed by value.
        /// </summary>
        [DispId(1610743809), IndexerName("Node")]
        IGridNode this[[In] int gridPositionX, [In] int gridPositionY] {
            [DispId(1610743809), MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The size comes back as a SizeInt interface object, not a value type.
        /// </summary>
        [DispId(1610743810)]
        SizeInt Size {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743810)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Unlike the indexer, which takes integer grid positions, this lookup takes a
        /// CoordinateFloat image position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743811)]
        IGridNode FindClosestNode([MarshalAs(UnmanagedType.Interface), In] CoordinateFloat pIImagePosition);

        /// <summary>
        /// The default RIA_NodeListOrdering_None is compiled into each calling site, so a caller
        /// that omits ordering passes None, and a changed default reaches callers only after they
        /// are rebuilt.
        /// </summary>
        [DispId(1610743812)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IGridNodeCollection CreateNodeList([In] RIA_NodeListOrdering ordering = RIA_NodeListOrdering.RIA_NodeListOrdering_None);

        [DispId(1610743813)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Scale([In] double scaleFactor);

        /// <summary>
        /// Unlike the ImageROI properties on the parameter interfaces, this is a method with a ref
        /// argument: the caller passes a variable holding an IRectangleInt, and the native call may
        /// write a different rectangle reference back into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743814)]
        void ImageROI([MarshalAs(UnmanagedType.Interface)] ref IRectangleInt ppVal);
    }
}
