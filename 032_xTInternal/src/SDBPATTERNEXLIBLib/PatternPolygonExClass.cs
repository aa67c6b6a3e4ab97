/*
 * Declares a managed wrapper over a COM polygon pattern class. Creating it with new asks COM to
 * instantiate the class registered under the Guid in the attributes, and each call on it is
 * forwarded to that native object rather than run as managed code. Every member declared here is
 * extern with InternalCall, so there are no managed bodies, fields or shared managed state, and
 * all values live inside the COM object. The shape properties are reachable only through an
 * IPatternShapeEx reference. The attach and detach, mill preparation and cleanup, loop count and
 * XML load and save methods are public and virtual, and event subscription goes through
 * IPatternPolygonExEvents_Event, backed by the source interface named in the attributes.
 */
namespace SDBPATTERNEXLIBLib
{


    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SDBPATTERNEXLIBLib.IPatternPolygonExEvents\0")]
    [System.Runtime.InteropServices.Guid("C8AA410A-280D-4E4F-8B1D-85080CCB820F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class PatternPolygonExClass : IPatternPolygonEx, PatternPolygonEx, IPatternPolygonExEvents_Event, IPatternShapeEx, IPatternShapeInternal, Common.IXMLPersist
    {
        /// <summary>
        /// DispId 0x12 (18) is the dispatch number that late-bound IDispatch callers use to reach
        /// this method, so changing it would break callers that invoke by number. The returned COM
        /// interface pointer is wrapped in a runtime callable wrapper, and how far the clone copies
        /// is decided by the COM object. Because ClassInterfaceType.None is set, no automatic class
        /// interface is generated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x12)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern xTInstrument.IPatternShape Clone();
        /// <summary>
        /// This is an explicit interface implementation. ID, like every IPatternShapeEx member
        /// below, can be called only through a reference typed as IPatternShapeEx and not through a
        /// PatternPolygonExClass variable. It has only a getter, so it is read-only from managed
        /// code.
        /// </summary>
        extern int SDBPATTERNEXLIBLib.IPatternShapeEx.ID
        {
            // With InternalCall and no body, the runtime routes this getter to the COM object. An
            // int crosses the boundary by value, so no MarshalAs is needed, and each read makes a
            // fresh call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Enum values cross COM as their underlying integer, so a number with no named member in
        /// xTInstrument.enPatternType can still arrive here. Code that switches on Type should have
        /// a default branch.
        /// </summary>
        extern xTInstrument.enPatternType SDBPATTERNEXLIBLib.IPatternShapeEx.Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern xTInstrument.ParameterDBBeamType SDBPATTERNEXLIBLib.IPatternShapeEx.Beam
        {
            // MarshalAs Interface means the native interface pointer is wrapped in a managed
            // wrapper on return. A null pointer from COM arrives as null, so callers should check
            // Beam before using it.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// DwellTime returns a parameter object rather than a raw number. The ParameterFloat,
        /// ParameterInteger, ParameterString and ParameterBoolean getters that follow work the same
        /// way. This interface declares no setter for any of them, so any change has to go through
        /// the returned object.
        /// </summary>
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.DwellTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.CenterX
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.CenterY
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Rotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// GasType is the only ParameterString in this interface. Its text is wrapped in a
        /// parameter object rather than handed back as a managed string.
        /// </summary>
        extern Common.ParameterString SDBPATTERNEXLIBLib.IPatternShapeEx.GasType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Defocus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// PointCount and PassCount come back as ParameterInteger objects rather than floats. Code
        /// that reads them should expect whole-number parameters.
        /// </summary>
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternShapeEx.PointCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.RefreshTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalBeamTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternShapeEx.PassCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.LoopTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternShapeEx.Sequence
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Enable is the only ParameterBoolean here. Like the others, it returns an object that
        /// must be queried for its value.
        /// </summary>
        extern Common.ParameterBoolean SDBPATTERNEXLIBLib.IPatternShapeEx.Enable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// This is the second Clone, filling the IPatternShapeEx slot. A caller holding an
        /// IPatternShapeEx reference reaches this one, while a caller holding the class type
        /// reaches the public virtual Clone above. Both are extern and forward to the COM object,
        /// and neither carries a DispId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape SDBPATTERNEXLIBLib.IPatternShapeEx.Clone();
        /// <summary>
        /// State is read from the COM object on every access, so two reads can differ if the object
        /// changes between them. It crosses as an integer like Type.
        /// </summary>
        extern xTInstrument.enPatternState SDBPATTERNEXLIBLib.IPatternShapeEx.State
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Blur
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.InteractionDiameter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalDiameter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumePerDose
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.SaturationSputterRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Depth
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalVolumeSputterRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.SaturationCurrentDensity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.MaximumDosePerArea
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumeEtchRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumeGasAssistedRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumeDoseLimitedRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalLinearSputterRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalBeamArea
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.DepthPerPass
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Application is the only property in the IPatternShapeEx block with a setter. The getter
        /// returns a wrapped interface pointer, which may be null.
        /// </summary>
        extern SDBPATTERNEXLIBLib.PatternApplication SDBPATTERNEXLIBLib.IPatternShapeEx.Application
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The In attribute marks the value as flowing only into COM. The managed object is
            // passed as an interface pointer, so assigning null sends a null pointer, and how that
            // is handled is up to the COM object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.RelativeInteractionDiameter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// MinimumBeamCurrent and MaximumHFW return plain doubles by value instead of parameter
        /// objects. A caller gets a copy of the number, and each read calls COM again.
        /// </summary>
        extern double SDBPATTERNEXLIBLib.IPatternShapeEx.MinimumBeamCurrent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// This is a read-only double like MinimumBeamCurrent. Caching the value on the managed
        /// side will not track later changes in the COM object.
        /// </summary>
        extern double SDBPATTERNEXLIBLib.IPatternShapeEx.MaximumHFW
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// This call hands the COM object a LibImagePipeline.IMdlPatternList as an interface
        /// pointer. It is paired by name with DetachFromImagingPatternList, but no managed code
        /// enforces that pairing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToImagingPatternList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        /// <summary>
        /// This takes no arguments, so the COM object must already know which list it is attached
        /// to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromImagingPatternList();
        /// <summary>
        /// Both arguments are passed by value and marked In. The beam type crosses as its integer
        /// value alongside the double size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetScanFieldSize([System.Runtime.InteropServices.In()] xTInstrument.enDBBeamType enBeamType, [System.Runtime.InteropServices.In()] double value);
        /// <summary>
        /// This receives an IPatternListInternal as an interface pointer. It is paired by name with
        /// DetachFromParentList, and any ordering between the two is kept by the COM object rather
        /// than by managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToParentList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternListInternal List);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromParentList();
        /// <summary>
        /// This is a separate entry point from the Sequence property, which only exposes a getter.
        /// It passes a plain int into the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSequenceDirect([System.Runtime.InteropServices.In()] int SequenceNumber);
        /// <summary>
        /// PrepareForMill, PrepareForParallelMill and CleanupAfterMill take no arguments and return
        /// nothing. Their effects and any required order live entirely in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForMill();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForParallelMill();
        /// <summary>
        /// No managed code here pairs this with the two prepare methods above. Callers must make
        /// that call themselves.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CleanupAfterMill();
        /// <summary>
        /// IsValid returns void, so the outcome comes from the COM call itself. A failure HRESULT
        /// is turned into an exception by interop, which means callers detect an invalid state by
        /// catching it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValid();
        /// <summary>
        /// The int is passed by value. Ints need no marshalling conversion, so no In or MarshalAs
        /// attribute is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoopCount(System.Int32 LoopCount);
        /// <summary>
        /// Because the parameter is ref, C# requires LoopCount to be assigned before the call. The
        /// COM object writes its value back into that same variable, for example overwriting an
        /// initial 0 with the stored count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoopCount(ref System.Int32 LoopCount);
        /// <summary>
        /// The beam type enum is passed into COM as its integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultBeamType([System.Runtime.InteropServices.In()] xTInstrument.enDBBeamType BeamType);
        /// <summary>
        /// Common.enAccessType crosses as an integer in the same way as the beam type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBeamTypeAccess([System.Runtime.InteropServices.In()] Common.enAccessType AccessType);
        /// <summary>
        /// Load and Save implement Common.IXMLPersist. The managed string is converted to a BSTR
        /// for the call, and a null string is sent as a null BSTR. Whether malformed XML throws
        /// depends on the HRESULT the COM object returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// Because the parameter is out, the caller need not initialise xmlString. The BSTR that
        /// COM returns is copied into a managed string and released by interop, so no manual
        /// freeing is needed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}
