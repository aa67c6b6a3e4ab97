/*
 * Wraps a COM polyline pattern object for managed code. Creating it with new starts the COM class
 * registered under the Guid above, and every member is an extern stub that the runtime forwards to
 * that object, so no logic or fields live in C#. Members written as IPatternShapeEx.X are explicit
 * implementations, reachable only through an IPatternShapeEx reference, while the public virtual
 * methods can be called on the class itself. Most shape properties return parameter objects
 * marshaled as COM interface pointers rather than plain numbers. Events are declared through
 * IPatternPolyLineExEvents, and a failing COM call reaches the caller as an exception.
 */
namespace SDBPATTERNEXLIBLib {
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("B7A2FB33-0BEE-421B-A738-07E14789A6BA")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("SDBPATTERNEXLIBLib.IPatternPolyLineExEvents\0")]
    public partial class PatternPolyLineExClass : IPatternPolyLineEx, PatternPolyLineEx, IPatternPolyLineExEvents_Event, IPatternShapeEx, IPatternShapeInternal, Common.IXMLPersist {

        /// <summary>
        /// DispId(18) fixes the dispatch identifier that late-bound callers use for this Clone. The
        /// new shape arrives as an interface pointer wrapped for managed use. A call made through
        /// an IPatternShapeEx reference goes to the separate explicit Clone further down instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern xTInstrument.IPatternShape Clone();
        /// <summary>
        /// Plain value properties such as this int are returned directly, with no MarshalAs.
        /// Because it is an explicit implementation, ID cannot be seen on a PatternPolyLineExClass
        /// reference until that reference is cast to IPatternShapeEx.
        /// </summary>
        extern int IPatternShapeEx.ID {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Type and State below return xTInstrument enum values by value, so the caller gets a copy
        /// taken at the moment of the call rather than a live object.
        /// </summary>
        extern xTInstrument.enPatternType IPatternShapeEx.Type {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Beam returns an xTInstrument.ParameterDBBeamType interface rather than a Common
        /// parameter. SetDefaultBeamType, SetBeamTypeAccess and SetScanFieldSize further down take
        /// beam-type or access inputs directly.
        /// </summary>
        extern xTInstrument.ParameterDBBeamType IPatternShapeEx.Beam {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Each Common.Parameter property has only a getter, so the property cannot be pointed at a
        /// different object from managed code. Every read is a fresh call into the COM object,
        /// because this class caches nothing.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.DwellTime {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// CenterX and CenterY are separate getters, so reading a full position takes two calls
        /// into the COM object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.CenterX {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.CenterY {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.Rotation {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// GasType is the only string-valued parameter in this class and is returned as
        /// Common.ParameterString.
        /// </summary>
        extern Common.ParameterString IPatternShapeEx.GasType {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.Defocus {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// PointCount, PassCount and Sequence are the Common.ParameterInteger properties, and
        /// Enable further down is the only Common.ParameterBoolean.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.PointCount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.RefreshTime {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.TotalBeamTime {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterInteger IPatternShapeEx.PassCount {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.LoopTime {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.TotalTime {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Sequence has only a getter here. SetSequenceDirect below is the member in this class
        /// that takes a sequence number as a plain int.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.Sequence {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterBoolean IPatternShapeEx.Enable {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// The explicit Clone for IPatternShapeEx has no DispId. It returns the same
        /// xTInstrument.IPatternShape type as the public Clone but is a distinct member, reached
        /// only through an IPatternShapeEx reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape IPatternShapeEx.Clone();
        /// <summary>
        /// Like Type, State is a plain enum getter, so polling it makes a new COM call on every
        /// read.
        /// </summary>
        extern xTInstrument.enPatternState IPatternShapeEx.State {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// From Blur through DepthPerPass the properties are Common.ParameterFloat getters with the
        /// same interface marshaling, and their values come entirely from the COM object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.Blur {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.InteractionDiameter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.TotalDiameter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.VolumePerDose {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.SaturationSputterRate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.Depth {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.TotalVolumeSputterRate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.SaturationCurrentDensity {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.MaximumDosePerArea {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.VolumeEtchRate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.VolumeGasAssistedRate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.VolumeDoseLimitedRate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.TotalLinearSputterRate {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.TotalBeamArea {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        extern Common.ParameterFloat IPatternShapeEx.DepthPerPass {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Application is the only property in this class that has a setter as well as a getter.
        /// </summary>
        extern PatternApplication IPatternShapeEx.Application {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the assigned PatternApplication as an interface pointer, and the
            // In attribute makes it flow into the call only.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        extern Common.ParameterFloat IPatternShapeEx.RelativeInteractionDiameter {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// MinimumBeamCurrent and MaximumHFW return raw doubles rather than parameter objects, so
        /// the caller receives a number with no wrapper around it.
        /// </summary>
        extern double IPatternShapeEx.MinimumBeamCurrent {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        extern double IPatternShapeEx.MaximumHFW {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        /// <summary>
        /// Passes a LibImagePipeline.IMdlPatternList into the call as an input-only interface
        /// pointer. DetachFromImagingPatternList below takes no argument naming a list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToImagingPatternList([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromImagingPatternList();
        /// <summary>
        /// Takes the beam type and the value together, so each call applies one double to one
        /// xTInstrument.enDBBeamType. Both arguments are input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetScanFieldSize([System.Runtime.InteropServices.In()] xTInstrument.enDBBeamType enBeamType, [System.Runtime.InteropServices.In()] double value);
        /// <summary>
        /// Links this shape to an IPatternListInternal from this same namespace. Like the imaging
        /// detach, DetachFromParentList takes no argument naming a list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToParentList([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SDBPATTERNEXLIBLib.IPatternListInternal List);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromParentList();
        /// <summary>
        /// The sequence number goes in as a plain int marked In, and no value comes back from the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSequenceDirect([System.Runtime.InteropServices.In()] int SequenceNumber);
        /// <summary>
        /// PrepareForMill and PrepareForParallelMill take no arguments and return nothing, so
        /// whatever they set up is held inside the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForMill();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForParallelMill();
        /// <summary>
        /// CleanupAfterMill also takes no arguments. This class keeps no state of its own between
        /// the prepare calls and the cleanup call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CleanupAfterMill();
        /// <summary>
        /// IsValid returns void and has no out or ref parameter, so a caller cannot read a result
        /// from its return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValid();
        /// <summary>
        /// LoopCount is passed by value. A plain int needs no In attribute, because the value only
        /// travels into the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoopCount(int LoopCount);
        /// <summary>
        /// The ref int travels both ways. C# requires the variable to be assigned before the call,
        /// and the value from the COM object is written back into it on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoopCount(ref int LoopCount);
        /// <summary>
        /// Takes an xTInstrument.enDBBeamType by value, marked In.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultBeamType([System.Runtime.InteropServices.In()] xTInstrument.enDBBeamType BeamType);
        /// <summary>
        /// Takes a Common.enAccessType by value, marked In, and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBeamTypeAccess([System.Runtime.InteropServices.In()] Common.enAccessType AccessType);
        /// <summary>
        /// Load and Save exchange xml text with the COM object as a BSTR. Here the managed string
        /// is marshaled into the call as input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// Save returns the xml through an out string. The caller's variable need not be assigned
        /// first, and it receives the BSTR converted to a managed string on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}
