/*
 * Declares the managed face of a COM class for a bitmap-type pattern. Every member is extern with
 * InternalCall, so each call is forwarded through the COM object's interfaces and the class holds
 * no managed state. Because of ComImport with a Guid, constructing the class creates that COM
 * class, and ClassInterfaceType.None means callers reach it only through the listed interfaces.
 * The IPatternShapeEx and IPatternRectangleBaseEx members are explicit implementations, so one
 * name read through each interface is a separate interop call, and IPatternBitmapExEvents supplies
 * the events.
 */
#pragma warning disable 1591

namespace SDBPATTERNEXLIBLib {
    
    
    /// <summary>
    /// PatternBitmapExClass
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FCDA8D01-C149-4CCE-9700-B2A881F15054")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("SDBPATTERNEXLIBLib.IPatternBitmapExEvents\0")]
    public partial class PatternBitmapExClass : IPatternBitmapEx, PatternBitmapEx, IPatternBitmapExEvents_Event, IPatternShapeEx, IPatternShapeInternal, IPatternRectangleBaseEx, Common.IXMLPersist {
        
        /// <summary>
        /// Public Clone carries DispId 18, the dispatch identifier used when the object is called
        /// late-bound through IDispatch. The result is marshaled as a COM interface pointer and
        /// handed to the caller as a runtime-callable wrapper. Whether that wrapper points to a
        /// fresh object or a shared one is decided by the COM object, not by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern xTInstrument.IPatternShape Clone();
        
        // System.Int32 IPatternShapeEx.ID { get; }
        extern int IPatternShapeEx.ID {
            // This block's getters answer calls made through IPatternShapeEx only. An int result
            // such as this ID comes back by value, so no wrapper object is created and nothing
            // needs releasing afterwards.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // xTInstrument.enPatternType IPatternShapeEx.Type { get; }
        extern xTInstrument.enPatternType IPatternShapeEx.Type {
            // The enum comes straight from the COM call's integer. C# does not range-check enum
            // conversions, so a number outside the declared members would still arrive as that raw
            // value; a switch over Type should keep a default branch.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // xTInstrument.ParameterDBBeamType IPatternShapeEx.Beam { get; }
        extern xTInstrument.ParameterDBBeamType IPatternShapeEx.Beam {
            // MarshalAs Interface means the caller gets a wrapper around the COM beam parameter
            // object itself, not a snapshot of its value. Holding the wrapper keeps a reference to
            // that COM object alive until the wrapper is collected or released.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.DwellTime { get; }
        extern Common.ParameterFloat IPatternShapeEx.DwellTime {
            // Only a getter is declared, so this property cannot swap in a different parameter
            // object. Any change to dwell time from managed code has to go through members of the
            // returned parameter object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.CenterX { get; }
        extern Common.ParameterFloat IPatternShapeEx.CenterX {
            // CenterX and CenterY are separate parameter objects, each fetched by its own interop
            // call. Reading a position therefore costs two round trips to the COM object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.CenterY { get; }
        extern Common.ParameterFloat IPatternShapeEx.CenterY {
            // Same pattern as CenterX: an interface-marshaled parameter object reached only
            // through IPatternShapeEx.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.Rotation { get; }
        extern Common.ParameterFloat IPatternShapeEx.Rotation {
            // Rotation follows the same getter-only, interface-returning pattern, so its value is
            // read and set through the returned parameter object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterString IPatternShapeEx.GasType { get; }
        extern Common.ParameterString IPatternShapeEx.GasType {
            // The gas type is wrapped in a ParameterString object, not returned as a plain string,
            // so no BSTR conversion happens on this call. Text conversion happens only when the
            // returned object is queried.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.Defocus { get; }
        extern Common.ParameterFloat IPatternShapeEx.Defocus {
            // Defocus is another interface-marshaled parameter object, read through its own
            // wrapper.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterInteger IPatternShapeEx.PointCount { get; }
        extern Common.ParameterInteger IPatternShapeEx.PointCount {
            // PointCount comes back as a ParameterInteger object, unlike ID, which returns a bare
            // int. Code reading it needs the parameter object's own accessors to get the number.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.RefreshTime { get; }
        extern Common.ParameterFloat IPatternShapeEx.RefreshTime {
            // RefreshTime, TotalBeamTime, LoopTime and TotalTime are each separate COM calls.
            // Reading several of them is not one atomic snapshot, because the COM object may
            // change between calls.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.TotalBeamTime { get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalBeamTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterInteger IPatternShapeEx.PassCount { get; }
        extern Common.ParameterInteger IPatternShapeEx.PassCount {
            // PassCount is an integer parameter object, like PointCount.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.LoopTime { get; }
        extern Common.ParameterFloat IPatternShapeEx.LoopTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.TotalTime { get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterInteger IPatternShapeEx.Sequence { get; }
        extern Common.ParameterInteger IPatternShapeEx.Sequence {
            // Sequence here is a parameter object. SetSequenceDirect is the separate method that
            // takes a plain int for the same concept.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterBoolean IPatternShapeEx.Enable { get; }
        extern Common.ParameterBoolean IPatternShapeEx.Enable {
            // Enable is wrapped as a ParameterBoolean, so the flag is read through the returned
            // object, not as a bool on this class.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // xTInstrument.IPatternShape IPatternShapeEx.Clone()
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape IPatternShapeEx.Clone();
        
        // xTInstrument.enPatternState IPatternShapeEx.State { get; }
        extern xTInstrument.enPatternState IPatternShapeEx.State {
            // State returns an enum by value, and like Type it is not range-checked on arrival.
            // Each read is a fresh call, so a stored value can go stale.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.Blur { get; }
        extern Common.ParameterFloat IPatternShapeEx.Blur {
            // Blur, and the diameter and rate properties that follow, all use the same shape: a
            // getter-only, interface-marshaled parameter object reached through IPatternShapeEx.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.InteractionDiameter { get; }
        extern Common.ParameterFloat IPatternShapeEx.InteractionDiameter {
            // InteractionDiameter is fetched independently of RelativeInteractionDiameter further
            // down. Any relation between the two values is kept by the COM object, not by this
            // class.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.TotalDiameter { get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.VolumePerDose { get; }
        extern Common.ParameterFloat IPatternShapeEx.VolumePerDose {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.SaturationSputterRate { get; }
        extern Common.ParameterFloat IPatternShapeEx.SaturationSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.Depth { get; }
        extern Common.ParameterFloat IPatternShapeEx.Depth {
            // Depth and DepthPerPass are separate parameter objects. This class does no arithmetic
            // between them or with PassCount.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.TotalVolumeSputterRate { get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalVolumeSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.SaturationCurrentDensity { get; }
        extern Common.ParameterFloat IPatternShapeEx.SaturationCurrentDensity {
            // SaturationCurrentDensity is a plain interface-returning getter like the others. No
            // conversion or units handling is applied on the managed side.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.MaximumDosePerArea { get; }
        extern Common.ParameterFloat IPatternShapeEx.MaximumDosePerArea {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.VolumeEtchRate { get; }
        extern Common.ParameterFloat IPatternShapeEx.VolumeEtchRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.VolumeGasAssistedRate { get; }
        extern Common.ParameterFloat IPatternShapeEx.VolumeGasAssistedRate {
            // VolumeGasAssistedRate, VolumeEtchRate and VolumeDoseLimitedRate are three distinct
            // interop getters. The managed class does not compute them from one another.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.VolumeDoseLimitedRate { get; }
        extern Common.ParameterFloat IPatternShapeEx.VolumeDoseLimitedRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.TotalLinearSputterRate { get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalLinearSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.TotalBeamArea { get; }
        extern Common.ParameterFloat IPatternShapeEx.TotalBeamArea {
            // TotalBeamArea is one more getter-only parameter object, passed through unchanged.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternShapeEx.DepthPerPass { get; }
        extern Common.ParameterFloat IPatternShapeEx.DepthPerPass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // SDBPATTERNEXLIBLib.PatternApplication IPatternShapeEx.Application { get; set; }
        extern PatternApplication IPatternShapeEx.Application {
            // Application is the only IPatternShapeEx property in this set with both a getter and
            // a setter. The getter returns the current application object as an interface wrapper.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // The setter passes the object In only, marshaled as an interface pointer. The COM
            // side receives a reference to the caller's object, not a copy of its state.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        // Common.ParameterFloat IPatternShapeEx.RelativeInteractionDiameter { get; }
        extern Common.ParameterFloat IPatternShapeEx.RelativeInteractionDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // System.Double IPatternShapeEx.MinimumBeamCurrent { get; }
        extern double IPatternShapeEx.MinimumBeamCurrent {
            // MinimumBeamCurrent is a bare double, not a parameter object, so it is a snapshot
            // taken at call time. Read it again after the pattern's parameters change.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // System.Double IPatternShapeEx.MaximumHFW { get; }
        extern double IPatternShapeEx.MaximumHFW {
            // MaximumHFW is likewise a double by value, fetched fresh on each read.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The pattern list is passed In as an interface pointer. The managed class stores no
        /// reference to it, so the link between the pattern and the list exists only inside the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToImagingPatternList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        
        /// <summary>
        /// DetachFromImagingPatternList takes no argument, so the list it acts on is whatever the
        /// COM object recorded. Nothing on the managed side checks that an attach came first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromImagingPatternList();
        
        /// <summary>
        /// Both arguments go in by value: a beam-type enum and a double size. The class itself does
        /// no range checking on the value before the COM call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetScanFieldSize([System.Runtime.InteropServices.InAttribute()] xTInstrument.enDBBeamType enBeamType, [System.Runtime.InteropServices.InAttribute()] double value);
        
        /// <summary>
        /// AttachToParentList passes the IPatternListInternal reference In as an interface pointer.
        /// As with the imaging list, the managed side keeps no copy of this relationship.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToParentList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternListInternal List);
        
        /// <summary>
        /// DetachFromParentList takes no argument, so it acts on the parent link held by the COM
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromParentList();
        
        /// <summary>
        /// SetSequenceDirect sends a plain int by value, unlike the Sequence property, which hands
        /// back a parameter object. The managed code imposes no bounds on the number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSequenceDirect([System.Runtime.InteropServices.InAttribute()] int SequenceNumber);
        
        /// <summary>
        /// PrepareForMill, PrepareForParallelMill and CleanupAfterMill take no arguments and return
        /// nothing. No managed flag tracks whether preparation happened, so any required call order
        /// is enforced, if at all, by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForMill();
        
        /// <summary>
        /// PrepareForParallelMill is a separate COM call from PrepareForMill. This class does not
        /// choose between the two; the caller does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForParallelMill();
        
        /// <summary>
        /// CleanupAfterMill, like the prepare calls, has no managed state to reset, so calling it
        /// twice simply makes two COM calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CleanupAfterMill();
        
        /// <summary>
        /// IsValid returns void, so a caller cannot get a true or false answer from it. Any result
        /// must surface some other way, such as an exception from the interop call or a change in
        /// the object's state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValid();
        
        /// <summary>
        /// LoopCount goes in as a plain int by value. Value-type arguments are only marshaled
        /// inward, even without an In attribute.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoopCount(int LoopCount);
        
        /// <summary>
        /// A ref int is marshaled both ways: the caller's value goes in and the COM object's value
        /// is copied back. C# requires the variable to be assigned before the call, for example int
        /// n = 0; GetLoopCount(ref n).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoopCount(ref int LoopCount);
        
        /// <summary>
        /// The beam-type enum is passed In by value. The class does not check it against the
        /// declared enum members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultBeamType([System.Runtime.InteropServices.InAttribute()] xTInstrument.enDBBeamType BeamType);
        
        /// <summary>
        /// SetBeamTypeAccess passes an access-type enum In by value and returns nothing, so the
        /// caller gets no confirmation of the new access setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBeamTypeAccess([System.Runtime.InteropServices.InAttribute()] Common.enAccessType AccessType);
        
        // System.Int32 IPatternRectangleBaseEx.ID { get; }
        extern int IPatternRectangleBaseEx.ID {
            // This second set of explicit implementations answers calls made through
            // IPatternRectangleBaseEx. Although the names match the IPatternShapeEx set, each goes
            // through that interface's own slot, and whether both return the same objects is up to
            // the COM object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // xTInstrument.enPatternType IPatternRectangleBaseEx.Type { get; }
        extern xTInstrument.enPatternType IPatternRectangleBaseEx.Type {
            // Type read through this interface is a separate call from IPatternShapeEx.Type, with
            // the same unchecked enum conversion.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // xTInstrument.ParameterDBBeamType IPatternRectangleBaseEx.Beam { get; }
        extern xTInstrument.ParameterDBBeamType IPatternRectangleBaseEx.Beam {
            // The beam parameter returned through this interface gets its own interop call. The
            // two wrappers can be compared for identity only through the COM object's identity
            // rules.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.DwellTime { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.DwellTime {
            // DwellTime through IPatternRectangleBaseEx follows the same getter-only,
            // interface-returning shape as the IPatternShapeEx copy.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.CenterX { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.CenterX {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.CenterY { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.CenterY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.Rotation { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.Rotation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterString IPatternRectangleBaseEx.GasType { get; }
        extern Common.ParameterString IPatternRectangleBaseEx.GasType {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.Defocus { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.Defocus {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterInteger IPatternRectangleBaseEx.PointCount { get; }
        extern Common.ParameterInteger IPatternRectangleBaseEx.PointCount {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.RefreshTime { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.RefreshTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.TotalBeamTime { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalBeamTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterInteger IPatternRectangleBaseEx.PassCount { get; }
        extern Common.ParameterInteger IPatternRectangleBaseEx.PassCount {
            // PassCount through this interface is an integer parameter object fetched by its own
            // call.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.LoopTime { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.LoopTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.TotalTime { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalTime {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterInteger IPatternRectangleBaseEx.Sequence { get; }
        extern Common.ParameterInteger IPatternRectangleBaseEx.Sequence {
            // Sequence here is, again, a parameter object; SetSequenceDirect remains the plain-int
            // path.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterBoolean IPatternRectangleBaseEx.Enable { get; }
        extern Common.ParameterBoolean IPatternRectangleBaseEx.Enable {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // xTInstrument.IPatternShape IPatternRectangleBaseEx.Clone()
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape IPatternRectangleBaseEx.Clone();
        
        // xTInstrument.enPatternState IPatternRectangleBaseEx.State { get; }
        extern xTInstrument.enPatternState IPatternRectangleBaseEx.State {
            // State through this interface is an enum by value, read fresh each time.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.Blur { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.Blur {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.InteractionDiameter { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.InteractionDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.TotalDiameter { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.VolumePerDose { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.VolumePerDose {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.SaturationSputterRate { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.SaturationSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.Depth { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.Depth {
            // Depth through IPatternRectangleBaseEx is a separate getter from the IPatternShapeEx
            // Depth and has no shared managed backing field.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.TotalVolumeSputterRate { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalVolumeSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.SaturationCurrentDensity { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.SaturationCurrentDensity {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.MaximumDosePerArea { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.MaximumDosePerArea {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.VolumeEtchRate { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.VolumeEtchRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.VolumeGasAssistedRate { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.VolumeGasAssistedRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.VolumeDoseLimitedRate { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.VolumeDoseLimitedRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.TotalLinearSputterRate { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalLinearSputterRate {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.TotalBeamArea { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.TotalBeamArea {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.DepthPerPass { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.DepthPerPass {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // SDBPATTERNEXLIBLib.PatternApplication IPatternRectangleBaseEx.Application { get; set; }
        extern PatternApplication IPatternRectangleBaseEx.Application {
            // Application through this interface has its own getter slot, distinct from
            // IPatternShapeEx.Application.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            // This setter marshals its argument In as an interface pointer, as the IPatternShapeEx
            // setter does. Setting through one interface and reading through the other depends on
            // the COM object keeping one value.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.RelativeInteractionDiameter { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.RelativeInteractionDiameter {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // System.Double IPatternRectangleBaseEx.MinimumBeamCurrent { get; }
        extern double IPatternRectangleBaseEx.MinimumBeamCurrent {
            // MinimumBeamCurrent and MaximumHFW through this interface are plain doubles again, so
            // they are snapshots at call time.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // System.Double IPatternRectangleBaseEx.MaximumHFW { get; }
        extern double IPatternRectangleBaseEx.MaximumHFW {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.Width { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.Width {
            // Width and Length exist only on IPatternRectangleBaseEx. Code holding just an
            // IPatternShapeEx reference must cast to reach them.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.Length { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.Length {
            // Length is a getter-only parameter object, changed through the returned object, not
            // through this property.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // xTInstrument.ParameterRectangularScanDirection IPatternRectangleBaseEx.ScanDirection { get; }
        extern xTInstrument.ParameterRectangularScanDirection IPatternRectangleBaseEx.ScanDirection {
            // ScanDirection returns a dedicated parameter type for rectangular scan direction,
            // marshaled as a COM interface like the float parameters.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // xTInstrument.ParameterRectangularScanType IPatternRectangleBaseEx.ScanType { get; }
        extern xTInstrument.ParameterRectangularScanType IPatternRectangleBaseEx.ScanType {
            // ScanType uses its own rectangular scan-type parameter object, fetched by a separate
            // call from ScanDirection.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.PitchX { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.PitchX {
            // PitchX and PitchY are the requested pitches. ActualPitchX and ActualPitchY are
            // separate getters, and the managed side does not derive one pair from the other.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.PitchY { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.PitchY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterBoolean IPatternRectangleBaseEx.EqualPitch { get; }
        extern Common.ParameterBoolean IPatternRectangleBaseEx.EqualPitch {
            // EqualPitch is a boolean parameter object. Any linking of PitchX to PitchY it implies
            // is done by the COM object, not here.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.Area { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.Area {
            // Area is read as its own parameter object. The class does not multiply Width by
            // Length to get it.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.ActualPitchX { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.ActualPitchX {
            // ActualPitchX, like the other actual values, is fetched by a separate interop call
            // and may differ from the requested PitchX.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.ActualPitchY { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.ActualPitchY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.OverlapX { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.OverlapX {
            // OverlapX and OverlapY are requested values, fetched apart from ActualOverlapX and
            // ActualOverlapY.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.OverlapY { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.OverlapY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.ActualOverlapX { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.ActualOverlapX {
            // ActualOverlapX and ActualOverlapY are separate calls again, so reading them together
            // is not an atomic snapshot.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        // Common.ParameterFloat IPatternRectangleBaseEx.ActualOverlapY { get; }
        extern Common.ParameterFloat IPatternRectangleBaseEx.ActualOverlapY {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// BStr marshaling converts the managed string into a BSTR for the call, and a null string
        /// is passed as a null BSTR. What the COM side does with an empty or malformed XML string
        /// is not determined here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        
        /// <summary>
        /// For an out BSTR, the COM side allocates the string. The marshaler copies it into a
        /// managed string and frees the BSTR, and a null BSTR comes back as null, so check for null
        /// before parsing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}
