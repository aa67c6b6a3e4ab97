/*
 * Declares two COM classes that have no managed method bodies: a line-shaped pattern and a list of
 * pattern shapes. Every extern member carries InternalCall, so the runtime passes each call to the
 * underlying COM object, and all behaviour lives in that component. PatternLineExClass exposes
 * most of its shape values through explicit IPatternShapeEx members, so callers reach them only
 * through an interface reference. PatternListExClass accepts shapes through Add as
 * IPatternShapeEx, and a shape can be tied back to a list through AttachToParentList, whose
 * IPatternListInternal parameter is an interface the list class implements. Both classes move XML
 * text in and out through Load and Save from Common.IXMLPersist, and they raise events through the
 * source interfaces named in their ComSourceInterfaces attributes.
 */
namespace SDBPATTERNEXLIBLib
{
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    [System.Runtime.InteropServices.Guid("72C3FDD6-9DF3-4408-9C6E-C2AEEAD98E77")]
    [System.Runtime.InteropServices.ComSourceInterfaces("SDBPATTERNEXLIBLib.IPatternLineExEvents\0")]
    public partial class PatternLineExClass : IPatternLineEx, PatternLineEx, IPatternLineExEvents_Event, Common.IXMLPersist, IPatternShapeEx, IPatternShapeInternal
    { 

        /// <summary>
        /// Public Clone returns the copy as an xTInstrument.IPatternShape interface pointer, and
        /// DispId 18 fixes the identifier used when the object is called late-bound through
        /// IDispatch. The explicit IPatternShapeEx.Clone further down is a separate slot with the
        /// same signature, so which one runs depends on the reference type the caller holds.
        /// </summary>
        [System.Runtime.InteropServices.DispId(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern xTInstrument.IPatternShape Clone();

        /// <summary>
        /// The XML text is marshaled in as a BSTR, and the In attribute means nothing the COM side
        /// does to the buffer flows back into the managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// The XML comes back through an out BSTR, which the interop marshaler turns into a managed
        /// string. Any value the variable held before the call is ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
        /// <summary>
        /// ID and the other IPatternShapeEx members below are explicit implementations, so they are
        /// invisible on a PatternLineExClass reference until it is cast to IPatternShapeEx. ID has
        /// only a getter, so it cannot be assigned from managed code.
        /// </summary>
        extern int IPatternShapeEx.ID
        {
            // InternalCall sits on the accessor rather than the property, because the runtime
            // binds each get or set method to its COM slot separately.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The enum comes back by value, so no MarshalAs is needed, unlike the interface-returning
        /// getters that follow.
        /// </summary>
        extern xTInstrument.enPatternType IPatternShapeEx.Type
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// MarshalAs Interface on the return tells the marshaler to wrap the returned COM pointer
        /// in a runtime callable wrapper typed as ParameterDBBeamType.
        /// </summary>
        extern xTInstrument.ParameterDBBeamType IPatternShapeEx.Beam
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// From here on, most shape values come back as Common.Parameter objects rather than plain
        /// numbers, so the property yields the parameter object itself. None of these getters has a
        /// setter, so the returned reference cannot be replaced from managed code.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.DwellTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// CenterX and CenterY are separate properties, so reading both makes two independent COM
        /// calls rather than one combined read.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.CenterX
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.CenterY
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.Rotation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// GasType is the only text-valued shape property. It returns a Common.ParameterString
        /// object rather than a BSTR, so the text has to be read through that object.
        /// </summary>
        extern Common.ParameterString IPatternShapeEx.GasType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.Defocus
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Count-like values such as PointCount, PassCount and Sequence use Common.ParameterInteger
        /// instead of ParameterFloat.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.PointCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.RefreshTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalBeamTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterInteger IPatternShapeEx.PassCount
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.LoopTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalTime
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Sequence is read-only here. A sequence number can be written only through
        /// SetSequenceDirect near the end of this class, which takes a plain int.
        /// PatternListExClass.SequenceNumberChanged takes the old and new numbers for a shape ID.
        /// </summary>
        extern Common.ParameterInteger IPatternShapeEx.Sequence
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Enable is wrapped in Common.ParameterBoolean rather than returned as a bool, so it is
        /// marshaled as an interface like the numeric parameters.
        /// </summary>
        extern Common.ParameterBoolean IPatternShapeEx.Enable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This is the explicit counterpart of the public Clone. It carries no DispId and is
        /// reached through an IPatternShapeEx reference, while the public one is reached through
        /// the class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern xTInstrument.IPatternShape IPatternShapeEx.Clone();

        /// <summary>
        /// The enPatternState value comes back by value like Type. There is no setter, so the state
        /// cannot be forced through this property.
        /// </summary>
        extern xTInstrument.enPatternState IPatternShapeEx.State
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.Blur
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.InteractionDiameter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalDiameter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.VolumePerDose
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// SaturationSputterRate and the rate, dose, depth and area getters that follow down to
        /// DepthPerPass share one pattern: read-only ParameterFloat returned as an interface. A new
        /// getter of this kind needs the same InternalCall and MarshalAs attributes on its
        /// accessor.
        /// </summary>
        extern Common.ParameterFloat IPatternShapeEx.SaturationSputterRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.Depth
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalVolumeSputterRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.SaturationCurrentDensity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.MaximumDosePerArea
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.VolumeEtchRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.VolumeGasAssistedRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.VolumeDoseLimitedRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalLinearSputterRate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.TotalBeamArea
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        extern Common.ParameterFloat IPatternShapeEx.DepthPerPass
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Application is the only property in this class with a setter. Both accessors marshal a
        /// PatternApplication interface pointer, and the In attribute on the setter passes the
        /// pointer in one direction only.
        /// </summary>
        extern PatternApplication IPatternShapeEx.Application
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            set;
        }

        extern Common.ParameterFloat IPatternShapeEx.RelativeInteractionDiameter
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// MinimumBeamCurrent returns a plain double instead of a ParameterFloat, so the caller
        /// gets a number rather than a parameter object. MaximumHFW below works the same way.
        /// </summary>
        extern double IPatternShapeEx.MinimumBeamCurrent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        extern double IPatternShapeEx.MaximumHFW
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The IMdlPatternList is passed as an interface pointer. DetachFromImagingPatternList
        /// takes no argument, so it cannot name a list; the COM object itself has to know what it
        /// is detaching from.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToImagingPatternList(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);

        /// <summary>
        /// This method has no parameters and no return value, and nothing in this class records
        /// whether an attach call came first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromImagingPatternList();
        /// <summary>
        /// The beam is chosen by an enDBBeamType value and the size is a plain double, so one call
        /// sets the size for one beam type; two beam types need two calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetScanFieldSize([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType enBeamType, [System.Runtime.InteropServices.In] double value);
        /// <summary>
        /// The parameter type is IPatternListInternal, which PatternListExClass implements, so a
        /// list instance can be passed directly as the parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachToParentList(
            [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternListInternal List);

        /// <summary>
        /// Like the imaging detach, this takes no argument and relies on the COM object to know its
        /// current parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DetachFromParentList();
        /// <summary>
        /// Unlike the read-only Sequence property, this takes the sequence number as a plain int by
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetSequenceDirect([System.Runtime.InteropServices.In] int SequenceNumber);
        /// <summary>
        /// PrepareForMill takes nothing and returns nothing. Without PreserveSig, a failing HRESULT
        /// from the COM object is raised by the runtime as an exception, and that exception is the
        /// only way a failure shows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForMill();
        /// <summary>
        /// The parallel variant has the same shape as PrepareForMill. The list class declares a
        /// method of the same name, paired there with CleanupAfterParallelMill.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForParallelMill();
        /// <summary>
        /// Named as the counterpart of the Prepare methods above. The managed declaration does not
        /// enforce calling them in order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CleanupAfterMill();
        /// <summary>
        /// IsValid returns void, so validity is not reported as a value. A failing HRESULT becomes
        /// a thrown exception, and a normal return is the only success signal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValid();
        /// <summary>
        /// The count goes in by value. Leaving off an In attribute makes no marshaling difference
        /// for an int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetLoopCount(int LoopCount);
        /// <summary>
        /// GetLoopCount uses ref rather than out, so the caller must initialise the int before
        /// calling. The value is sent to the COM side, and the result comes back in the same
        /// variable, for example int n = 0; GetLoopCount(ref n).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetLoopCount(ref int LoopCount);
        /// <summary>
        /// The signature matches PatternListExClass.SetDefaultBeamType, so a line shape and a list
        /// take the default beam type the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultBeamType([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType);
        /// <summary>
        /// The access level is passed as a Common.enAccessType value, which mirrors the list class
        /// method of the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBeamTypeAccess([System.Runtime.InteropServices.In] Common.enAccessType AccessType);
 
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("B98E030F-6EA9-4B54-A6C6-DF1544744E02")]
    [System.Runtime.InteropServices.TypeLibType((short)2)]
    [System.Runtime.InteropServices.ComSourceInterfaces("SDBPATTERNEXLIBLib.IPatternListExEvents\0")]
    [System.Runtime.InteropServices.ClassInterface((short)0)]
    public partial class PatternListExClass : IPatternListEx, SDBPATTERNEXLIBLib.PatternListEx, SDBPATTERNEXLIBLib.IPatternListExEvents_Event, Common.IXMLPersist, IConnection, IPatternListInternal, System.Collections.IEnumerable
    {
 
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, the identifier COM uses for collection enumeration. The
        /// custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, which lets foreach
        /// over this class work through the IEnumerable it declares. Items arrive as object and
        /// must be cast before use, for example to IPatternShapeEx.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The shape is marshaled as an IPatternShapeEx interface pointer, so a PatternLineExClass
        /// instance qualifies because it implements that interface. DispId 2 fixes its late-bound
        /// identifier.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Add([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternShapeEx pShape);
        /// <summary>
        /// The argument is an int, not a shape reference. GetPatternID at the end of this class
        /// converts an index into a pattern ID for callers who hold one and need the other.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Remove([System.Runtime.InteropServices.In] int Item);
        /// <summary>
        /// The XML text is marshaled in as a BSTR with the In attribute, the same as on the line
        /// class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        /// <summary>
        /// The XML comes out through an out BSTR, so the caller's variable does not need to be
        /// initialised before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
        /// <summary>
        /// Connect comes from IConnection and takes its single argument as a BSTR string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Connect([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Connection);
        /// <summary>
        /// The argument is marshaled as IDispatch, so the object passed must be reachable through
        /// IDispatch or marshaling fails before the COM object sees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Bind([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pAggregate);
        /// <summary>
        /// This has the same parameter type as AttachUnassignedPatternControl below, so the
        /// compiler cannot catch a call made to the wrong one of the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachPatternControl([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void AttachUnassignedPatternControl([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        /// <summary>
        /// The value is marshaled as IUnknown, so any COM object is accepted here.
        /// SetElectronScanFieldSizeCI4 further down takes a typed Common.ControlItemFloat, which
        /// the compiler checks instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetElectronScanFieldSizeCI([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object value);
        /// <summary>
        /// This is the ion counterpart of the call above, with the same untyped IUnknown parameter.
        /// SetIonScanFieldSizeCI4 is its typed form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetIonScanFieldSizeCI([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object value);
        /// <summary>
        /// Both beam indices are set together in one call. GetBeamIndex below returns both through
        /// out ints that need no initialisation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBeamIndex([System.Runtime.InteropServices.In] int ElectronBeamIndex, [System.Runtime.InteropServices.In] int IonBeamIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetBeamIndex(out int ElectronBeamIndex, out int IonBeamIndex);
        /// <summary>
        /// This takes a shape ID with its old and new numbers. For example, moving shape 7 from
        /// sequence 2 to 3 is SequenceNumberChanged(7, 2, 3); all three are ints, so swapping the
        /// last two still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SequenceNumberChanged([System.Runtime.InteropServices.In] int ShapeID, [System.Runtime.InteropServices.In] int OldSequenceNumber, [System.Runtime.InteropServices.In] int NewSequenceNumber);
        /// <summary>
        /// The result is marshaled as a VARIANT because of UnmanagedType.Struct. A VARIANT holding
        /// a SAFEARRAY arrives as a managed array boxed in the object, so the caller casts it, for
        /// example to object[], before reading shapes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetItemsOnSequenceNumber([System.Runtime.InteropServices.In] int SequenceNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object SafeArrayOfPatternShapes);
        /// <summary>
        /// The list pairs this with CleanupAfterParallelMill below, whereas the line class has only
        /// CleanupAfterMill for its Prepare calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PrepareForParallelMill();
        /// <summary>
        /// Like the Prepare call, this has no arguments and reports failure only as a thrown
        /// exception from the HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void CleanupAfterParallelMill();
        /// <summary>
        /// There are no arguments, so the call does not say which shape or which time value
        /// changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void PatternTimeChanged();
        /// <summary>
        /// This returns void, as on the line class: validity is signalled by returning normally,
        /// and rejection by an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void IsValid();
        /// <summary>
        /// DisconnectParameters takes no arguments, so it acts on whatever the list object holds
        /// and gives no per-parameter choice.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectParameters();
        /// <summary>
        /// This is the typed form of SetElectronScanFieldSizeCI, marshaled as a ControlItemFloat
        /// interface rather than a plain IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetElectronScanFieldSizeCI4([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Common.ControlItemFloat value);
        /// <summary>
        /// The signature matches the line class method, so the same enDBBeamType value can be
        /// passed to a list and to its shapes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultBeamType([System.Runtime.InteropServices.In] xTInstrument.enDBBeamType BeamType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetBeamTypeAccess([System.Runtime.InteropServices.In] Common.enAccessType AccessType);
        /// <summary>
        /// This is the ion counterpart of SetElectronScanFieldSizeCI4, with the same typed
        /// ControlItemFloat parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetIonScanFieldSizeCI4([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Common.ControlItemFloat value);
        /// <summary>
        /// The index goes in by value and the ID comes back through an out int. Because the method
        /// returns void, an index the COM object rejects shows up as an exception rather than a
        /// sentinel ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetPatternID([System.Runtime.InteropServices.In] int Index, out int PatternID);

    }

}
