/*
 * Declares a runtime-callable wrapper for a COM circle pattern. Constructing PatternCircleExClass
 * creates the COM object registered under the class GUID, and each member declared here is an
 * extern stub whose body the runtime supplies by forwarding the call to that object. Most shape
 * settings come back as parameter objects returned as COM interface pointers. The methods attach
 * the shape to lists, bracket milling with prepare and cleanup calls, set beam options, and load
 * or save the shape as a string through the Common.IXMLPersist contract. Events from
 * IPatternCircleExEvents reach .NET handlers through the IPatternCircleExEvents_Event interface.
 */
namespace SDBPATTERNEXLIBLib
{
    using System;
    using xTInstrument;
    using Common;
    using LibImagePipeline;
    using System.Runtime;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    
    [ComImport]
    [Guid("30A4F7C2-77C5-4356-BD4D-3A91A7C03AFE")]
    [ClassInterface((short) 0)]
    [ComSourceInterfaces("SDBPATTERNEXLIBLib.IPatternCircleExEvents\0")]
    public partial class PatternCircleExClass : IPatternCircleEx, PatternCircleEx, IPatternCircleExEvents_Event, IPatternShapeEx, IPatternShapeInternal, Common.IXMLPersist
    {
        /// <summary>
        /// Public Clone can be called directly on the class. DispId 0x12 is the dispatch number a
        /// late-bound IDispatch caller uses to invoke it. The result arrives as a COM interface
        /// pointer wrapped as IPatternShape.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern IPatternShape Clone();
        /// <summary>
        /// IPatternShapeEx members are explicit implementations, so they are reachable only after
        /// casting the object to IPatternShapeEx. ID, Type and State return plain values read at
        /// the moment of the call. Most of the other properties return parameter objects.
        /// </summary>
        extern int IPatternShapeEx.ID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern enPatternType IPatternShapeEx.Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Getter only, so callers receive the beam parameter object but cannot replace it with
        /// another through this interface. The same holds for every parameter property from
        /// DwellTime through Enable.
        /// </summary>
        extern ParameterDBBeamType IPatternShapeEx.Beam { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.DwellTime { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.CenterX { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.CenterY { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.Rotation { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterString IPatternShapeEx.GasType { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.Defocus { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterInteger IPatternShapeEx.PointCount { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.RefreshTime { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalBeamTime { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterInteger IPatternShapeEx.PassCount { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.LoopTime { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalTime { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterInteger IPatternShapeEx.Sequence { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterBoolean IPatternShapeEx.Enable { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Second Clone, reachable only through an IPatternShapeEx reference. Unlike the public
        /// Clone above, it carries no DispId of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern IPatternShape IPatternShapeEx.Clone();
        extern enPatternState IPatternShapeEx.State { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Blur through DepthPerPass, and RelativeInteractionDiameter further down, are also
        /// getter-only parameter objects. The class computes none of these values; every read is
        /// forwarded to the COM object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.Blur { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.InteractionDiameter { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalDiameter { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.VolumePerDose { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.SaturationSputterRate { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.Depth { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalVolumeSputterRate { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.SaturationCurrentDensity { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.MaximumDosePerArea { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.VolumeEtchRate { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.VolumeGasAssistedRate { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.VolumeDoseLimitedRate { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalLinearSputterRate { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalBeamArea { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern Common.ParameterFloat IPatternShapeEx.DepthPerPass { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Application is the only IPatternShapeEx property with a setter. The new value passes in
        /// as a COM interface pointer marked In, so nothing flows back to the caller through the
        /// argument.
        /// </summary>
        extern PatternApplication IPatternShapeEx.Application { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [param: In, MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        extern Common.ParameterFloat IPatternShapeEx.RelativeInteractionDiameter { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// MinimumBeamCurrent and MaximumHFW return a bare double instead of a parameter object.
        /// The caller therefore gets a copied value that does not follow later changes on the COM
        /// side.
        /// </summary>
        extern double IPatternShapeEx.MinimumBeamCurrent { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        extern double IPatternShapeEx.MaximumHFW { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The imaging pattern list is handed over as a COM interface pointer.
        /// DetachFromImagingPatternList takes no argument, so the COM object must itself track
        /// which list to leave.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AttachToImagingPatternList([In, MarshalAs(UnmanagedType.Interface)] IMdlPatternList PatternControl);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DetachFromImagingPatternList();
        /// <summary>
        /// The beam is chosen by an enDBBeamType value, not by the ParameterDBBeamType object that
        /// Beam returns. Both arguments are marked In.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetScanFieldSize([In] enDBBeamType enBeamType, [In] double value);
        /// <summary>
        /// Attaching to and detaching from the parent list are declared as a pair, like the imaging
        /// list pair above. Here too the detach call names no list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AttachToParentList([In, MarshalAs(UnmanagedType.Interface)] IPatternListInternal List);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DetachFromParentList();
        /// <summary>
        /// Sets the sequence number as a plain int. This is separate from the Sequence parameter
        /// object exposed on IPatternShapeEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSequenceDirect([In] int SequenceNumber);
        /// <summary>
        /// PrepareForMill, PrepareForParallelMill and CleanupAfterMill take no arguments and return
        /// nothing. Any state they set up or release therefore lives inside the COM object between
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrepareForMill();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrepareForParallelMill();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CleanupAfterMill();
        /// <summary>
        /// IsValid returns no value, so a caller learns nothing from it except whether the call
        /// completes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsValid();
        /// <summary>
        /// The loop count is passed in by value. Reading it back goes through GetLoopCount below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLoopCount(int LoopCount);
        /// <summary>
        /// The loop count comes back through ref. C# requires the caller's variable to be assigned
        /// before the call, and the forwarded call writes the result into it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLoopCount(ref int LoopCount);
        /// <summary>
        /// Sets the default beam as an enDBBeamType value. This is distinct from the per-call beam
        /// argument taken by SetScanFieldSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetDefaultBeamType([In] enDBBeamType BeamType);
        /// <summary>
        /// Passes a Common.enAccessType value that governs access to the beam type setting. It is
        /// marked In, so it is only read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBeamTypeAccess([In] Common.enAccessType AccessType);
        /// <summary>
        /// The managed string is marshalled as a BSTR for the COM call. Load and Save form the
        /// Common.IXMLPersist pair that restores and stores the shape as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load([In, MarshalAs(UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// The BSTR produced on the COM side is converted to a managed string and returned through
        /// out, so the caller's variable need not be assigned beforehand.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save([MarshalAs(UnmanagedType.BStr)] out string xmlString);
    }
}
