/*
 * Lets managed code create and call a COM pattern object, identified by the GUID on the class; any
 * call to one of its members goes through the runtime to the native object and runs no managed
 * code. Most getters return parameter objects such as Common.ParameterFloat, ParameterInteger,
 * ParameterBoolean, ParameterString or beam and scan types, marshaled as COM interface pointers
 * rather than plain numbers. The shape parameters appear twice, once on IPatternShapeEx and again
 * on IPatternRectangleBaseEx, which adds width, length, scan, pitch and overlap members; both sets
 * are explicit implementations, so callers reach them only through a cast to that interface. The
 * class also exposes the event source interface named in ComSourceInterfaces and XML Load and Save
 * through Common.IXMLPersist. No call order is enforced here, so any pairing of attach with detach
 * or of mill preparation with cleanup is left to the native object.
 */
namespace SDBPATTERNEXLIBLib {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("4F9ADD20-A190-47B9-B1D4-A77BC9990DC7")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SDBPATTERNEXLIBLib.IPatternRegularCrossSectionExEvents\0")]
    public partial class PatternRegularCrossSectionExClass : IPatternRegularCrossSectionEx, PatternRegularCrossSectionEx, IPatternRegularCrossSectionExEvents_Event, IPatternShapeEx, IPatternShapeInternal, IPatternRectangleBaseEx, Common.IXMLPersist {
        /// <summary>
        /// The only public Clone; its result comes back as an IPatternShape interface pointer. The
        /// explicit Clone members on IPatternShapeEx and IPatternRectangleBaseEx further down are
        /// separate slots that a caller reaches only through those interfaces. DispId 18 fixes the
        /// dispatch identifier recorded for this method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        public virtual extern xTInstrument.IPatternShape Clone();

        /// <summary>
        /// Reachable only when the object is seen as IPatternShapeEx. The int comes back by value,
        /// so it needs no MarshalAs attribute, unlike the parameter-object getters that follow.
        /// </summary>
        extern int IPatternShapeEx.ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// An enum returned by value, so no interface marshaling applies. IPatternRectangleBaseEx
        /// has its own Type further down, and that one is reached through a cast to that interface
        /// rather than this one.
        /// </summary>
        extern xTInstrument.enPatternType IPatternShapeEx.Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns a beam-type parameter object as an interface pointer instead of a bare
        /// xTInstrument.enDBBeamType value. The setters SetDefaultBeamType and SetBeamTypeAccess
        /// below take the plain enum and access types.
        /// </summary>
        extern xTInstrument.ParameterDBBeamType IPatternShapeEx.Beam {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This getter and the ones that follow it hand out Common.ParameterFloat objects. To
        /// change a value, a caller works through the returned interface, because the property has
        /// no setter.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.DwellTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// CenterX and CenterY are separate float parameter objects, so a caller fetches each one
        /// in its own call across the interop boundary.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.CenterX {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.CenterY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Another read-only float parameter object; the property has no setter, so any write goes
        /// through the returned object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.Rotation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The only member of IPatternShapeEx that returns a Common.ParameterString rather than a
        /// float, integer or boolean parameter object.
        /// </summary>
        extern Common.ParameterString IPatternShapeEx.GasType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.Defocus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The integer counts, PointCount here and PassCount and Sequence below, come back as
        /// Common.ParameterInteger objects and not as plain ints. The plain int for loops goes
        /// through SetLoopCount and GetLoopCount instead.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.PointCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.RefreshTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Another float parameter object returned as an interface pointer. Each access is a
        /// separate call through the runtime to the native object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.TotalBeamTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Like PointCount, the value is wrapped in a Common.ParameterInteger object.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.PassCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.LoopTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read as a parameter object here. The public SetSequenceDirect takes a raw int instead of
        /// going through this object.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.Sequence {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The only boolean parameter object on IPatternShapeEx; its twin on
        /// IPatternRectangleBaseEx is a separate member.
        /// </summary>
        extern Common.ParameterBoolean IPatternShapeEx.Enable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Reached only through a cast to IPatternShapeEx; it is a different member from the public
        /// virtual Clone above, even though both return IPatternShape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape IPatternShapeEx.Clone();

        /// <summary>
        /// Returned as a plain enum, like Type, so no MarshalAs attribute is needed.
        /// </summary>
        extern xTInstrument.enPatternState IPatternShapeEx.State {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// This getter and the rate, diameter and dose getters after it all hand out
        /// Common.ParameterFloat interfaces. Each one is a separate call through the runtime to the
        /// native object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.Blur {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.InteractionDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.VolumePerDose {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.SaturationSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A float parameter object; DepthPerPass further down is a separate member with its own
        /// object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.Depth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalVolumeSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.SaturationCurrentDensity {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only at this level, like the other getters; any change goes through the returned
        /// parameter object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.MaximumDosePerArea {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.VolumeEtchRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.VolumeGasAssistedRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.VolumeDoseLimitedRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalLinearSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Another float parameter object, fetched with its own call to the native object.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.TotalBeamArea {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.DepthPerPass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The only property on IPatternShapeEx with a setter as well as a getter. The getter
        /// returns a PatternApplication interface pointer.
        /// </summary>
        extern PatternApplication IPatternShapeEx.Application {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The incoming PatternApplication is marked In, so it is passed one way as an
            // interface pointer and nothing is copied back to the caller.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        extern Common.ParameterFloat IPatternShapeEx.RelativeInteractionDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A plain double rather than a parameter object, so it comes back by value and has no
        /// MarshalAs attribute, as does MaximumHFW below.
        /// </summary>
        extern double IPatternShapeEx.MinimumBeamCurrent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern double IPatternShapeEx.MaximumHFW {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The pattern list is passed as an In interface pointer of type
        /// LibImagePipeline.IMdlPatternList. DetachFromImagingPatternList below takes no argument,
        /// so the list that detach acts on is whatever the native object holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToImagingPatternList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);

        /// <summary>
        /// Takes no list argument, so which list is detached depends only on state inside the
        /// native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromImagingPatternList();

        /// <summary>
        /// Both arguments are value types marked In and passed by value. The beam type comes as an
        /// enum, and the size comes as a double with no unit set here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetScanFieldSize([System.Runtime.InteropServices.In()] xTInstrument.enDBBeamType enBeamType, [System.Runtime.InteropServices.In()] double value);

        /// <summary>
        /// Takes an IPatternListInternal as an In interface pointer, a different list type from the
        /// imaging list above. DetachFromParentList likewise takes no argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToParentList([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternListInternal List);

        /// <summary>
        /// Takes no list argument, like DetachFromImagingPatternList above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromParentList();

        /// <summary>
        /// Takes the sequence number as a raw int. This is separate from the Sequence parameter
        /// object, which callers read through the IPatternShapeEx and IPatternRectangleBaseEx
        /// getters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSequenceDirect([System.Runtime.InteropServices.In()] int SequenceNumber);

        /// <summary>
        /// Takes no arguments and returns nothing. Any failure reaches a managed caller only as an
        /// exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForMill();

        /// <summary>
        /// A separate entry point from PrepareForMill; it also takes no arguments and returns
        /// nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForParallelMill();

        /// <summary>
        /// Takes no arguments. Nothing in this class checks whether it runs after PrepareForMill or
        /// PrepareForParallelMill.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CleanupAfterMill();

        /// <summary>
        /// Returns void despite its name, so the only signal it can give a caller is an exception
        /// raised from a failing HRESULT. Code that wants the check has to catch that exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValid();

        /// <summary>
        /// Takes the count as a plain int by value. The class has no LoopCount property, so this
        /// setter and the getter below are the only way to reach the value from managed code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoopCount(int LoopCount);

        /// <summary>
        /// The caller's variable is passed by reference, so its current value goes to the native
        /// side and is replaced by whatever the native method writes. For example, a variable
        /// holding 0 before the call holds the native count afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoopCount(ref int LoopCount);

        /// <summary>
        /// Takes the bare xTInstrument.enDBBeamType enum, not the ParameterDBBeamType object that
        /// the Beam getters return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultBeamType([System.Runtime.InteropServices.In()] xTInstrument.enDBBeamType BeamType);

        /// <summary>
        /// Takes a Common.enAccessType enum by value and marked In.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBeamTypeAccess([System.Runtime.InteropServices.In()] Common.enAccessType AccessType);

        /// <summary>
        /// From here on, the IPatternShapeEx members are repeated for IPatternRectangleBaseEx, each
        /// as its own explicit slot reached only through a cast to that interface. The shared names
        /// do not tie the two sets together in managed code.
        /// </summary>
        extern int IPatternRectangleBaseEx.ID {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern xTInstrument.enPatternType IPatternRectangleBaseEx.Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same signature as the IPatternShapeEx Beam getter but a separate member, reached only
        /// through IPatternRectangleBaseEx.
        /// </summary>
        extern xTInstrument.ParameterDBBeamType IPatternRectangleBaseEx.Beam {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns a float parameter object as an interface pointer; the property has no setter.
        /// </summary>
        extern Common.ParameterFloat IPatternRectangleBaseEx.DwellTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.CenterX {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.CenterY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.Rotation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The one string parameter object on this interface, again returned as an interface
        /// pointer.
        /// </summary>
        extern Common.ParameterString IPatternRectangleBaseEx.GasType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.Defocus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// An integer count wrapped as a parameter object, like its IPatternShapeEx counterpart.
        /// </summary>
        extern Common.ParameterInteger IPatternRectangleBaseEx.PointCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.RefreshTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalBeamTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterInteger IPatternRectangleBaseEx.PassCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.LoopTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Sequence again as a parameter object; SetSequenceDirect stays the raw-int path.
        /// </summary>
        extern Common.ParameterInteger IPatternRectangleBaseEx.Sequence {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterBoolean IPatternRectangleBaseEx.Enable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A third Clone slot, reached only when the object is cast to IPatternRectangleBaseEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape IPatternRectangleBaseEx.Clone();

        /// <summary>
        /// A plain enum by value, so it has no MarshalAs attribute.
        /// </summary>
        extern xTInstrument.enPatternState IPatternRectangleBaseEx.State {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.Blur {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.InteractionDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Another float parameter object returned as an interface pointer.
        /// </summary>
        extern Common.ParameterFloat IPatternRectangleBaseEx.VolumePerDose {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.SaturationSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.Depth {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalVolumeSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.SaturationCurrentDensity {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Another float parameter object; the property has no setter, so changes go through the
        /// returned object.
        /// </summary>
        extern Common.ParameterFloat IPatternRectangleBaseEx.MaximumDosePerArea {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.VolumeEtchRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.VolumeGasAssistedRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.VolumeDoseLimitedRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalLinearSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalBeamArea {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.DepthPerPass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The only read-write property on IPatternRectangleBaseEx. It mirrors the Application
        /// property on IPatternShapeEx but is a separate pair of accessor slots.
        /// </summary>
        extern PatternApplication IPatternRectangleBaseEx.Application {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The value is marked In and marshaled as an interface pointer going one way only.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.RelativeInteractionDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A plain double returned by value; MaximumHFW below works the same way.
        /// </summary>
        extern double IPatternRectangleBaseEx.MinimumBeamCurrent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern double IPatternRectangleBaseEx.MaximumHFW {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// From here on are the members that only IPatternRectangleBaseEx has: the rectangle's
        /// dimensions, scan settings, pitch and overlap. Width and Length come back as separate
        /// float parameter objects.
        /// </summary>
        extern Common.ParameterFloat IPatternRectangleBaseEx.Width {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.Length {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Returns a scan-direction parameter object, an xTInstrument type, as an interface pointer
        /// rather than as a raw enum.
        /// </summary>
        extern xTInstrument.ParameterRectangularScanDirection IPatternRectangleBaseEx.ScanDirection {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Like ScanDirection, the scan type is wrapped in its own xTInstrument parameter object.
        /// </summary>
        extern xTInstrument.ParameterRectangularScanType IPatternRectangleBaseEx.ScanType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// PitchX and PitchY are separate float parameter objects. ActualPitchX and ActualPitchY
        /// further down are more float parameter objects, each fetched with its own call.
        /// </summary>
        extern Common.ParameterFloat IPatternRectangleBaseEx.PitchX {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.PitchY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The only boolean parameter object that IPatternRectangleBaseEx adds, next to the pitch
        /// pair.
        /// </summary>
        extern Common.ParameterBoolean IPatternRectangleBaseEx.EqualPitch {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Area is exposed as its own float parameter object, fetched in a separate call.
        /// </summary>
        extern Common.ParameterFloat IPatternRectangleBaseEx.Area {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ActualPitchX and ActualPitchY are separate members from PitchX and PitchY, and each
        /// returns its own float parameter object.
        /// </summary>
        extern Common.ParameterFloat IPatternRectangleBaseEx.ActualPitchX {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.ActualPitchY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// OverlapX and OverlapY are float parameter objects, each fetched in its own call.
        /// </summary>
        extern Common.ParameterFloat IPatternRectangleBaseEx.OverlapX {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.OverlapY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// ActualOverlapX and ActualOverlapY mirror the pitch pairs above, a separate member for
        /// each axis.
        /// </summary>
        extern Common.ParameterFloat IPatternRectangleBaseEx.ActualOverlapX {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternRectangleBaseEx.ActualOverlapY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Takes the XML as a managed string, which the marshaler turns into a BSTR for the native
        /// call. The method returns nothing, so a caller learns of failure only through an
        /// exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);

        /// <summary>
        /// The native side allocates the BSTR; the marshaler copies it into the managed out string
        /// and frees it. Calling Save and then passing the result to Load uses the same
        /// Common.IXMLPersist pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}
