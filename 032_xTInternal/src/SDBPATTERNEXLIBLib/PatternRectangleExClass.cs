/*
 * Wraps a COM rectangle pattern object so that .NET code can drive it; no member has a C# body.
 * ComImport with the GuidAttribute class ID makes `new PatternRectangleExClass()` create the COM
 * object, and every extern InternalCall member is forwarded by the runtime through COM interop to
 * that object. Most properties return parameter objects as COM interface pointers, which the
 * runtime wraps, instead of bare numbers. The shape properties appear twice, as explicit
 * implementations of IPatternShapeEx and of IPatternRectangleBaseEx, so the member that runs
 * depends on which interface the reference is typed as; the rectangle interface adds size, pitch,
 * overlap and scan settings. The public methods attach the object to lists, set scan field size,
 * sequence, loop count and beam type, run before and after milling, and move state as XML text
 * through Load and Save. ComSourceInterfaces names IPatternRectangleExEvents as the event source,
 * which the class surfaces through IPatternRectangleExEvents_Event.
 */
namespace SDBPATTERNEXLIBLib
{
    #pragma warning disable
    
    /// <summary>
    /// The class is decorated with the ComSourceInterfacesAttribute attribute
    /// identifying the Event interface "IPatternRectangleExEvents",
    /// and the ClassInterfaceAttribute attribute "ClassInterfaceType.None".
    /// This has the effect of specifying "coclass" semantics for the class.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SDBPATTERNEXLIBLib.IPatternRectangleExEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B8F71759-AE07-4855-B188-6A96F9F7E5BC")]
    public partial class PatternRectangleExClass : IPatternRectangleEx, PatternRectangleEx, IPatternRectangleExEvents_Event, IPatternShapeEx, IPatternShapeInternal, IPatternRectangleBaseEx, Common.IXMLPersist {
        
        /// <summary>
        /// DispId 18 is the dispatch number that late-bound IDispatch callers use to reach this
        /// method by number instead of by name. The copy comes back as a COM interface pointer
        /// typed as xTInstrument.IPatternShape, not as this class, so a caller that wants the
        /// rectangle members must cast the result. Because the method is public, virtual and has a
        /// matching signature, it can implicitly implement a listed interface's Clone where that
        /// Clone is not implemented explicitly; IPatternShapeEx and IPatternRectangleBaseEx each
        /// get their own explicit Clone further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern xTInstrument.IPatternShape Clone();
        
        // PatternRectangleExClass implements property IPatternShapeEx.ID.
        extern int SDBPATTERNEXLIBLib.IPatternShapeEx.ID {
            // The getter returns a plain int with no MarshalAs, so the number is copied by value
            // across the interop boundary rather than wrapped as an object. As an explicit
            // interface member, it can only be reached through a reference typed IPatternShapeEx,
            // not through a variable of this class type.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.Type.
        extern xTInstrument.enPatternType SDBPATTERNEXLIBLib.IPatternShapeEx.Type {
            // The enPatternType enum crosses the boundary as its underlying integer value, so the
            // caller gets a copy and not a live object. There is no setter, so the type cannot be
            // changed through this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.Beam.
        extern xTInstrument.ParameterDBBeamType SDBPATTERNEXLIBLib.IPatternShapeEx.Beam {
            // Returns an xTInstrument.ParameterDBBeamType object, marshaled as an interface
            // pointer. Because no setter exists, the object reference itself cannot be swapped
            // through this property. SetDefaultBeamType and SetBeamTypeAccess below are this
            // class's methods that take beam-type input directly.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.DwellTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.DwellTime {
            // Like most properties in this class, this returns a Common.ParameterFloat object
            // rather than a double. The runtime wraps the returned interface pointer in a runtime
            // callable wrapper, and the underlying COM object stays referenced while that wrapper
            // is alive.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.CenterX.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.CenterX {
            // CenterX and the CenterY getter that follows are two separate ParameterFloat objects,
            // one per axis; both are read-only references through this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.CenterY.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.CenterY {
            // This is the Y counterpart of CenterX, with the same marshaling: an interface pointer
            // wrapped by the runtime on each read.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.Rotation.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Rotation {
            // Rotation is delivered as a ParameterFloat object; the property has no setter, so the
            // reference cannot be replaced through this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.GasType.
        extern Common.ParameterString SDBPATTERNEXLIBLib.IPatternShapeEx.GasType {
            // GasType is the only property on IPatternShapeEx typed Common.ParameterString; all
            // the other wrapped values are float, integer, boolean or beam-type parameters.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.Defocus.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Defocus {
            // Defocus is handed out as a ParameterFloat interface pointer; each read goes through
            // an InternalCall to the COM object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.PointCount.
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternShapeEx.PointCount {
            // PointCount, PassCount and Sequence are the three Common.ParameterInteger properties
            // on IPatternShapeEx; every other numeric value on this interface is a float parameter
            // or a plain double.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.RefreshTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.RefreshTime {
            // RefreshTime comes back as a ParameterFloat object and is read-only as a reference
            // through this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.TotalBeamTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalBeamTime {
            // TotalBeamTime is returned as a wrapped ParameterFloat; this class declares nothing
            // through which it could be set directly.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.PassCount.
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternShapeEx.PassCount {
            // PassCount is an integer parameter object rather than a bare int, so callers handle a
            // wrapper and not a copied number.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.LoopTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.LoopTime {
            // LoopTime is a ParameterFloat. The loop count itself is read and written through
            // SetLoopCount and GetLoopCount as a plain int, not through a parameter object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.TotalTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalTime {
            // TotalTime is returned as a wrapped ParameterFloat interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.Sequence.
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternShapeEx.Sequence {
            // Sequence comes back as a ParameterInteger object. SetSequenceDirect further down is
            // the method in this class that takes a sequence number as a plain int instead.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.Enable.
        extern Common.ParameterBoolean SDBPATTERNEXLIBLib.IPatternShapeEx.Enable {
            // Enable is the only Common.ParameterBoolean property on IPatternShapeEx; the
            // rectangle interface adds EqualPitch as a second boolean parameter.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This explicit Clone is reached only through a reference typed IPatternShapeEx. It has no
        /// DispId attribute, unlike the public Clone above, and it returns the same
        /// xTInstrument.IPatternShape type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape SDBPATTERNEXLIBLib.IPatternShapeEx.Clone();
        
        // PatternRectangleExClass implements property IPatternShapeEx.State.
        extern xTInstrument.enPatternState SDBPATTERNEXLIBLib.IPatternShapeEx.State {
            // State returns an enPatternState enum with no MarshalAs, so it is copied as an
            // integer value. Each read makes a new call into the COM object, so two reads can give
            // different values if the object's state changes in between.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.Blur.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Blur {
            // Blur is returned as a wrapped ParameterFloat; like the other getter-only parameters,
            // the reference cannot be reassigned through this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.InteractionDiameter.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.InteractionDiameter {
            // InteractionDiameter is a ParameterFloat. A separate RelativeInteractionDiameter
            // property is declared further down with the same type.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.TotalDiameter.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalDiameter {
            // TotalDiameter is returned as a ParameterFloat interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.VolumePerDose.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumePerDose {
            // VolumePerDose is a ParameterFloat object, marshaled as an interface pointer on each
            // get.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.SaturationSputterRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.SaturationSputterRate {
            // SaturationSputterRate is returned wrapped as a ParameterFloat, read-only as a
            // reference.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.Depth.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.Depth {
            // Depth is a ParameterFloat. DepthPerPass is a separate property declared further
            // down.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.TotalVolumeSputterRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalVolumeSputterRate {
            // TotalVolumeSputterRate is a wrapped ParameterFloat returned through InternalCall.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.SaturationCurrentDensity.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.SaturationCurrentDensity {
            // SaturationCurrentDensity is returned as a ParameterFloat interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.MaximumDosePerArea.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.MaximumDosePerArea {
            // MaximumDosePerArea is a ParameterFloat object and has no setter on this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.VolumeEtchRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumeEtchRate {
            // VolumeEtchRate, VolumeGasAssistedRate and VolumeDoseLimitedRate are three separate
            // ParameterFloat getters declared one after another.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.VolumeGasAssistedRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumeGasAssistedRate {
            // VolumeGasAssistedRate is returned as a wrapped ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.VolumeDoseLimitedRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.VolumeDoseLimitedRate {
            // VolumeDoseLimitedRate is returned as a wrapped ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.TotalLinearSputterRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalLinearSputterRate {
            // TotalLinearSputterRate is a ParameterFloat, distinct from TotalVolumeSputterRate
            // above.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.TotalBeamArea.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.TotalBeamArea {
            // TotalBeamArea is returned as a ParameterFloat interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.DepthPerPass.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.DepthPerPass {
            // DepthPerPass is a ParameterFloat, read-only as a reference through this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.Application.
        extern SDBPATTERNEXLIBLib.PatternApplication SDBPATTERNEXLIBLib.IPatternShapeEx.Application {
            // Application is the only IPatternShapeEx property here with a setter. It is typed as
            // this library's PatternApplication rather than a Common parameter type, and the
            // getter returns it as a wrapped interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The new value is marshaled as an interface pointer and, because of InAttribute, only
            // in the direction of the callee; the caller's variable is not written back.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.RelativeInteractionDiameter.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternShapeEx.RelativeInteractionDiameter {
            // RelativeInteractionDiameter is a ParameterFloat, separate from InteractionDiameter.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.MinimumBeamCurrent.
        extern double SDBPATTERNEXLIBLib.IPatternShapeEx.MinimumBeamCurrent {
            // This returns a plain double by value, not a parameter object, so the caller gets a
            // copy that it cannot use to change the COM object's value. Every read is a fresh
            // InternalCall.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternShapeEx.MaximumHFW.
        extern double SDBPATTERNEXLIBLib.IPatternShapeEx.MaximumHFW {
            // MaximumHFW and MinimumBeamCurrent are the only double-typed properties on
            // IPatternShapeEx; both are read-only and copied by value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The pattern list comes from LibImagePipeline, which makes this the class's only member
        /// tied to that library. The argument is passed In as an interface pointer, so the callee
        /// receives the pointer and nothing is written back to the caller's variable.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToImagingPatternList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        
        /// <summary>
        /// This takes no argument, so the list to leave is not passed in; the COM object has to
        /// know it from its own state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromImagingPatternList();
        
        /// <summary>
        /// The beam type is passed together with the size, so each call supplies a value for one
        /// enDBBeamType. Both arguments are In value types that are copied to the callee.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetScanFieldSize([System.Runtime.InteropServices.InAttribute()] xTInstrument.enDBBeamType enBeamType, [System.Runtime.InteropServices.InAttribute()] double value);
        
        /// <summary>
        /// The list is typed as this library's IPatternListInternal and is passed In as an
        /// interface pointer. DetachFromParentList, the counterpart by name, takes no argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToParentList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] SDBPATTERNEXLIBLib.IPatternListInternal List);
        
        /// <summary>
        /// Like DetachFromImagingPatternList, this takes no argument, so any list it leaves must
        /// already be known to the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromParentList();
        
        /// <summary>
        /// This takes the sequence number as a plain int copied In, unlike the Sequence property,
        /// which hands out a ParameterInteger object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSequenceDirect([System.Runtime.InteropServices.InAttribute()] int SequenceNumber);
        
        /// <summary>
        /// This takes no arguments and returns nothing, so any effect happens inside the COM
        /// object. PrepareForParallelMill is a separate entry point, and CleanupAfterMill is
        /// declared alongside both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForMill();
        
        /// <summary>
        /// This is a parameterless variant of PrepareForMill with its own COM entry point; neither
        /// method returns a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForParallelMill();
        
        /// <summary>
        /// This is a single parameterless cleanup method declared next to both PrepareForMill
        /// variants; it returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CleanupAfterMill();
        
        /// <summary>
        /// Despite its name this is declared void with no out or ref parameter, so the check's
        /// outcome is not returned as a value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValid();
        
        /// <summary>
        /// The loop count is passed by value as an int with no InAttribute; for a value type this
        /// still copies the number only into the callee.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoopCount(int LoopCount);
        
        /// <summary>
        /// Because the parameter is ref, the caller must assign the variable before the call, as C#
        /// requires. The COM side can then write into it. For example, after `int n = 0;
        /// GetLoopCount(ref n);`, n holds whatever the COM object stored, or still 0 if it wrote
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoopCount(ref int LoopCount);
        
        /// <summary>
        /// The beam type is an xTInstrument.enDBBeamType enum copied In. Unlike SetScanFieldSize,
        /// this method takes no value to go with it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultBeamType([System.Runtime.InteropServices.InAttribute()] xTInstrument.enDBBeamType BeamType);
        
        /// <summary>
        /// This takes a Common.enAccessType copied In. It is the only member here that uses that
        /// enum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBeamTypeAccess([System.Runtime.InteropServices.InAttribute()] Common.enAccessType AccessType);
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.ID.
        extern int SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ID {
            // IPatternRectangleBaseEx repeats the IPatternShapeEx members with identical types,
            // but each is its own explicit implementation. Casting the same object to the other
            // interface therefore reaches a different declared member, and this ID is reached only
            // through an IPatternRectangleBaseEx reference.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Type.
        extern xTInstrument.enPatternType SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Type {
            // This returns the enPatternType value as a copied integer, the same as
            // IPatternShapeEx.Type but through the rectangle interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Beam.
        extern xTInstrument.ParameterDBBeamType SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Beam {
            // This returns ParameterDBBeamType as a wrapped interface pointer and is read-only as
            // a reference.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.DwellTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.DwellTime {
            // DwellTime on the rectangle interface is a ParameterFloat, the same as its
            // IPatternShapeEx counterpart.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.CenterX.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.CenterX {
            // CenterX for the rectangle interface comes back wrapped as a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.CenterY.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.CenterY {
            // CenterY for the rectangle interface comes back wrapped as a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Rotation.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Rotation {
            // Rotation on the rectangle interface is a ParameterFloat with no setter.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.GasType.
        extern Common.ParameterString SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.GasType {
            // GasType is again the only ParameterString property, here on IPatternRectangleBaseEx.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Defocus.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Defocus {
            // Defocus on the rectangle interface is a wrapped ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.PointCount.
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.PointCount {
            // PointCount is a ParameterInteger on the rectangle interface, alongside PassCount and
            // Sequence.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.RefreshTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.RefreshTime {
            // RefreshTime on the rectangle interface is returned as a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.TotalBeamTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalBeamTime {
            // TotalBeamTime on the rectangle interface is a wrapped ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.PassCount.
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.PassCount {
            // PassCount on the rectangle interface is a ParameterInteger object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.LoopTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.LoopTime {
            // LoopTime on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.TotalTime.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalTime {
            // TotalTime on the rectangle interface is returned wrapped.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Sequence.
        extern Common.ParameterInteger SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Sequence {
            // Sequence on the rectangle interface is a ParameterInteger; SetSequenceDirect still
            // takes a plain int.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Enable.
        extern Common.ParameterBoolean SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Enable {
            // Enable on the rectangle interface is a ParameterBoolean; EqualPitch, declared
            // further down, is the other boolean parameter on this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This explicit Clone is reached only through an IPatternRectangleBaseEx reference and,
        /// like the others, is typed to return xTInstrument.IPatternShape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Clone();
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.State.
        extern xTInstrument.enPatternState SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.State {
            // State is an enum copied by value on each read through the rectangle interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Blur.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Blur {
            // Blur on the rectangle interface is a wrapped ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.InteractionDiameter.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.InteractionDiameter {
            // InteractionDiameter on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.TotalDiameter.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalDiameter {
            // TotalDiameter on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.VolumePerDose.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.VolumePerDose {
            // VolumePerDose on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.SaturationSputterRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.SaturationSputterRate {
            // SaturationSputterRate on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Depth.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Depth {
            // Depth on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.TotalVolumeSputterRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalVolumeSputterRate {
            // TotalVolumeSputterRate on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.SaturationCurrentDensity.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.SaturationCurrentDensity {
            // SaturationCurrentDensity on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.MaximumDosePerArea.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.MaximumDosePerArea {
            // MaximumDosePerArea on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.VolumeEtchRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.VolumeEtchRate {
            // VolumeEtchRate on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.VolumeGasAssistedRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.VolumeGasAssistedRate {
            // VolumeGasAssistedRate on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.VolumeDoseLimitedRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.VolumeDoseLimitedRate {
            // VolumeDoseLimitedRate on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.TotalLinearSputterRate.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalLinearSputterRate {
            // TotalLinearSputterRate on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.TotalBeamArea.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.TotalBeamArea {
            // TotalBeamArea on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.DepthPerPass.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.DepthPerPass {
            // DepthPerPass on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Application.
        extern SDBPATTERNEXLIBLib.PatternApplication SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Application {
            // As on IPatternShapeEx, Application is the one shared property that is writable; the
            // getter returns the PatternApplication as a wrapped interface pointer.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter marshals the value In as an interface pointer, so nothing is written back
            // to the caller's variable.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.RelativeInteractionDiameter.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.RelativeInteractionDiameter {
            // RelativeInteractionDiameter on the rectangle interface is a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.MinimumBeamCurrent.
        extern double SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.MinimumBeamCurrent {
            // This is a plain double copied by value; it is not a parameter object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.MaximumHFW.
        extern double SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.MaximumHFW {
            // This is a plain double copied by value. With MinimumBeamCurrent, these are the only
            // double properties on this interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Width.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Width {
            // Width and the Length getter that follows are the two size parameters that only the
            // rectangle interface declares; both come back as wrapped ParameterFloat objects.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Length.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Length {
            // Length is the second rectangle size parameter, returned as a ParameterFloat.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.ScanDirection.
        extern xTInstrument.ParameterRectangularScanDirection SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ScanDirection {
            // ScanDirection is returned as an xTInstrument.ParameterRectangularScanDirection
            // interface pointer, a type used only by the rectangle interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.ScanType.
        extern xTInstrument.ParameterRectangularScanType SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ScanType {
            // ScanType is returned as an xTInstrument.ParameterRectangularScanType interface
            // pointer, separate from ScanDirection.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.PitchX.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.PitchX {
            // PitchX and PitchY are separate ParameterFloat objects. EqualPitch, a
            // ParameterBoolean, is declared right after them, and ActualPitchX and ActualPitchY
            // are further separate properties.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.PitchY.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.PitchY {
            // PitchY is the Y counterpart of PitchX, returned wrapped.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.EqualPitch.
        extern Common.ParameterBoolean SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.EqualPitch {
            // EqualPitch is a ParameterBoolean, the second boolean parameter on this interface
            // after Enable.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.Area.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.Area {
            // Area is returned as a ParameterFloat, separate from Width and Length, and has no
            // setter here.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.ActualPitchX.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ActualPitchX {
            // ActualPitchX is a separate ParameterFloat from PitchX; both are exposed so that
            // callers can read each one.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.ActualPitchY.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ActualPitchY {
            // ActualPitchY is a separate ParameterFloat from PitchY.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.OverlapX.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.OverlapX {
            // OverlapX and OverlapY are ParameterFloat objects, each with an Actual counterpart
            // declared after them.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.OverlapY.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.OverlapY {
            // OverlapY is the Y counterpart of OverlapX, returned wrapped.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.ActualOverlapX.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ActualOverlapX {
            // ActualOverlapX is a separate ParameterFloat from OverlapX.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // PatternRectangleExClass implements property IPatternRectangleBaseEx.ActualOverlapY.
        extern Common.ParameterFloat SDBPATTERNEXLIBLib.IPatternRectangleBaseEx.ActualOverlapY {
            // ActualOverlapY is a separate ParameterFloat from OverlapY.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The XML text is marshaled In as a BSTR, so the managed string is copied into a COM
        /// string for the call. Load and Save are the only members here that move the object's data
        /// as text, and the only ones with string parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        
        /// <summary>
        /// Because the parameter is out, the caller does not need to initialise it. The COM side
        /// returns a BSTR, which the marshaler turns into a managed string in xmlString after the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}
