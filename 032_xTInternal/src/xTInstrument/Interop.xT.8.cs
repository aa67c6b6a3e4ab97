/*
 * Declares the managed view of a COM component's pattern, pattern-engine and parameter objects, so
 * .NET code can call into it and receive its callbacks. Interfaces marked InterfaceType 2 are
 * dispatch-only sinks: the component calls their methods through IDispatch by DispId, and a client
 * implements them to hear value, state and progress changes. The other interfaces are called by
 * the client through the vtable, so their Guid and member order must match the component's layout.
 * The delegates at the end copy the sink method signatures one for one, so handlers can be typed
 * to fit each callback.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;


    /// <summary>
    /// Read-only position parameter, declared IUnknown-based (InterfaceType 1) with the
    /// OleAutomation type-library flag (256), so calls go through the vtable rather than through
    /// IDispatch.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(256)))]
    [Guid("4865E0FD-424E-4FC7-837F-E32CB2F1A5B7")]
    [InterfaceType(((short)(1)))]
    public interface IParameterPosition
    {

        /// <summary>
        /// The DispId is kept in the type information, but on an IUnknown-only interface the
        /// runtime uses the getter's vtable slot, so its position in the interface matters more
        /// than this number.
        /// </summary>
        [DispId(1610678272)]
        Position Value
        {
            // InternalCall on a ComImport member means the runtime forwards the call to the COM
            // object; there is no managed body. No setter is declared, so Value can't be assigned
            // through this interface.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }


    /// <summary>
    /// The parameter sinks that follow, except the position one, share one shape: a dispinterface
    /// (TypeLibType 4096, FDispatchable) with OnValueChanged at DispId 1 receiving the new enum
    /// value. The component invokes it through IDispatch::Invoke, so the DispId, not the method
    /// name or order, selects the handler.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("44F9CB09-2657-46A8-BFB9-0CB937B32C75")]
    [InterfaceType(((short)(2)))]
    public interface IParameterCircularScanTypeEvents
    {

        /// <summary>
        /// The new value arrives by value ([In]), so changing it inside the handler has no effect
        /// on the component.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterCircularScanType newValue);
    }


    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("D02D6789-EC55-4D7A-92C6-7428594C2957")]
    [InterfaceType(((short)(2)))]
    public interface IParameterDBBeamTypeEvents
    {

        /// <summary>
        /// Same DispId 1 callback as the other parameter sinks, carrying an enDBBeamType instead.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enDBBeamType newValue);
    }


    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("D76CC146-5675-4C13-88CB-4DBCF9877743")]
    [InterfaceType(((short)(2)))]
    public interface IParameterFillStyleEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterFillStyle newValue);
    }


    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("8E7400A5-E470-44E3-8E12-C8EEBFDB54BD")]
    [InterfaceType(((short)(2)))]
    public interface IParameterMillModeEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterMillMode newValue);
    }



    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("D38173BB-3C67-4434-8800-71BED02650AF")]
    [InterfaceType(((short)(2)))]
    public interface IParameterPolygonScanTypeEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterPolygonScanType newValue);
    }


    /// <summary>
    /// Position sink with two callbacks instead of one.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("7051A98D-6EA2-4702-9ECF-EB2BEE513C02")]
    [InterfaceType(((short)(2)))]
    public interface IParameterPositionEvents
    {

        /// <summary>
        /// Unlike the other parameter sinks, this callback carries no argument, so the new position
        /// has to be read elsewhere, for example from IParameterPosition.Value.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged();

        /// <summary>
        /// DispId 10 leaves a gap after 1; the component dispatches by this number, so it must stay
        /// 10 even though the interface has only two members.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAccessibleChanged([In()] Common.enAccessType AccessType);
    }


    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("6D9110C1-7588-4793-8DDB-A7496C273EA3")]
    [InterfaceType(((short)(2)))]
    public interface IParameterRCSScanMethodEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterRCSScanMethod newValue);
    }


    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("88A7C97D-AFD9-4E6E-85F6-E91106020F99")]
    [InterfaceType(((short)(2)))]
    public interface IParameterRectangularScanDirectionEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterRectangularScanDirection newValue);
    }


    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("627B6643-E9D6-436E-93CA-8C911F92F255")]
    [InterfaceType(((short)(2)))]
    public interface IParameterRectangularScanTypeEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterRectangularScanType newValue);
    }


    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("5449BDEB-E68C-40CE-B2FC-EB88B9C96873")]
    [InterfaceType(((short)(2)))]
    public interface IParameterScanDirectionEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValueChanged([In()] enParameterScanDirection newValue);
    }


    /// <summary>
    /// Bitmap pattern shape. TypeLibType 4160 is FDispatchable plus FDual, and with no
    /// InterfaceType attribute the runtime treats the interface as dual. It extends
    /// IPatternRectangleBase and declares Clone itself.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [Guid("F5873D73-800D-421A-8A7B-1888845398EF")]
    public interface IPatternBitmap : xTInstrument.IPatternRectangleBase
    {

        /// <summary>
        /// Returns the copy as IPatternShape, marshaled as an interface pointer, so the caller
        /// needs a cast to reach bitmap-specific members. The same DispId 18 is used by Clone on
        /// the circle and cleaning cross section shapes.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }


    /// <summary>
    /// Bitmap pattern sink; the circle and cleaning cross section sinks have the same two callbacks
    /// at DispIds 1 and 2.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("381496AC-59CD-42A7-88EA-4FFC4E9895A1")]
    [InterfaceType(((short)(2)))]
    public interface IPatternBitmapEvents
    {

        /// <summary>
        /// MarshalAs Error passes the value as an HRESULT-style code, so the handler receives the
        /// raw int and nothing is thrown on the managed side.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In()] [MarshalAs(UnmanagedType.Error)] int Error);

        /// <summary>
        /// Reports the pattern's new enPatternState.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In()] enPatternState State);
    }


    /// <summary>
    /// Circle shape; unlike the bitmap and cleaning cross section it extends IPatternShape directly
    /// rather than IPatternRectangleBase.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [Guid("7EC0E919-B356-4AA1-ADD0-F25B42322656")]
    public interface IPatternCircle : xTInstrument.IPatternShape
    {

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }


    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("8672B76C-CDC1-4810-9D69-D21BC6CDB5B6")]
    [InterfaceType(((short)(2)))]
    public interface IPatternCircleEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In()] [MarshalAs(UnmanagedType.Error)] int Error);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In()] enPatternState State);
    }


    /// <summary>
    /// Cleaning cross section shape; rectangle-based like the bitmap.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [Guid("3A2F8EAE-9952-4C58-B96E-C5767F4BC11D")]
    public interface IPatternCleaningCrossSection : xTInstrument.IPatternRectangleBase
    {

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPatternShape Clone();
    }


    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("AB776EA9-44C0-4475-A2F3-2DED17689AC8")]
    [InterfaceType(((short)(2)))]
    public interface IPatternCleaningCrossSectionEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnError([In()] [MarshalAs(UnmanagedType.Error)] int Error);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In()] enPatternState State);
    }


    /// <summary>
    /// No member uses PreserveSig, so a failing HRESULT from the component surfaces as a
    /// COMException, and each non-void result is taken from the component's return value. The bool
    /// results use the default COM interop marshaling for bool, VARIANT_BOOL.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [Guid("B7041924-081B-464E-B464-E49E16DD4925")]
    public interface IPatternEngine
    {

        /// <summary>
        /// DispIds start at 3 and skip numbers; late-bound callers rely on these exact values, so
        /// they must not be renumbered.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resume();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsStartable();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsPausable();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsResumable();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsResetable();

        /// <summary>
        /// Returns an int; StartOnePass takes, and OnActivePatternChanged reports, an int named
        /// PatternID.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ActivePattern();

        /// <summary>
        /// Pairs with CleaningCrossSectionMoveToPreviousLine at DispId 20; the sink reports the
        /// matching forced-line events.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleaningCrossSectionMoveToNextLine();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProceedWithNextPattern();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsProceedableWithNextPattern();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleaningCrossSectionMoveToPreviousLine();

        /// <summary>
        /// Takes one pattern ID as an int.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartOnePass([In()] int PatternID);

        /// <summary>
        /// Takes an int, not a bool like the query results, so the value crosses as a 32-bit
        /// integer.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncBeamTravel([In()] int IsStartable);
    }


    /// <summary>
    /// Repeats every IPatternEngine member with the same DispIds and adds data-source access at 25
    /// and 26. It does not derive from IPatternEngine, so the two are separate managed types:
    /// casting a COM object between them goes through QueryInterface and succeeds only if the
    /// object exposes both Guids.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [Guid("56DE283A-7438-4A1E-BB98-45E70E96F80E")]
    public interface IPatternEngine2
    {

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Start();

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resume();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsStartable();

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsPausable();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsResumable();

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsResetable();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int ActivePattern();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleaningCrossSectionMoveToNextLine();

        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ProceedWithNextPattern();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsProceedableWithNextPattern();

        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CleaningCrossSectionMoveToPreviousLine();

        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartOnePass([In()] int PatternID);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncBeamTravel([In()] int IsStartable);


        /// <summary>
        /// Both sources are passed as interface pointers, so the component receives references to
        /// the caller's objects rather than copies of their data.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDataSources([In()] [MarshalAs(UnmanagedType.Interface)] xTInstrument.ImageDataSource ElectronDataSource, [In()] [MarshalAs(UnmanagedType.Interface)] xTInstrument.ImageDataSource IonDataSource);

        /// <summary>
        /// Both out arguments are filled by the component and come back as runtime callable
        /// wrappers for the interface pointers it returns.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDataSources([Out()] [MarshalAs(UnmanagedType.Interface)] out xTInstrument.ImageDataSource ElectronDataSource, [Out()] [MarshalAs(UnmanagedType.Interface)] out xTInstrument.ImageDataSource IonDataSource);

    }

    /// <summary>
    /// Engine sink; the component calls its twelve methods by DispIds 1 through 12. Progress comes
    /// as an int for OnProgressChanged and OnPatternProgressChanged, and as a double for the float
    /// variant and the cleaning cross section callbacks.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("21A5B907-6B77-4D20-9C67-2C8455177D3A")]
    [InterfaceType(((short)(2)))]
    public interface IPatternEngineEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In()] enPatterningState State);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgressChanged([In()] int Progress);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActivePatternChanged([In()] int PatternID);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPatternProgressChanged([In()] int Progress);

        /// <summary>
        /// Times arrive as doubles; the declaration gives no unit.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRemainingTimeChanged([In()] double RemainingTime);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCleaningCrossSectionInterLineProgressChanged([In()] double Progress);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCleaningCrossSectionIntraLineProgressChanged([In()] double Progress);

        /// <summary>
        /// Carries no argument; only the DispId tells the sink which of the two forced-line
        /// callbacks fired, this one or DispId 10.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCleaningCrossSectionForcedToNextLine();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnElapsedTimeChanged([In()] double ElapsedTime);

        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnCleaningCrossSectionForcedToPreviousLine();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPatternProgressFloatChanged([In()] double Progress);

        /// <summary>
        /// PassesDone is a double, so it can hold a fractional count.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPatternPassesDoneChanged([In()] double PassesDone);
    }

    /// <summary>
    /// Engine collection exposed only for enumeration.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4160)))]
    [Guid("7689F49D-5C5B-473A-ABF6-82B0B407E88C")]
    public interface IPatternEngines : System.Collections.IEnumerable
    {

        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the component's
        /// IEnumVARIANT as an IEnumerator so foreach works, with items typed as object that must be
        /// cast to the interface the caller expects.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
    }


    /// <summary>
    /// Collection-level sink whose single callback uses DispId 1 and enPatterningState, like the
    /// engine sink's state event.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4096)))]
    [Guid("30CDD268-0EA7-4C4C-AA21-B928AE8DAE24")]
    [InterfaceType(((short)(2)))]
    public interface IPatternEnginesEvents
    {

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStateChanged([In()] enPatterningState State);
    }
    /// <summary>
    /// From here each delegate copies the parameter list of the sink method named in it, with the
    /// same In and MarshalAs attributes. ComVisible(false) keeps them out of what is exposed to
    /// COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IParameterCircularScanTypeEvents_OnValueChangedEventHandler([In()] enParameterCircularScanType newValue);

    [ComVisible(false)]
    public delegate void IParameterDBBeamTypeEvents_OnValueChangedEventHandler([In()] enDBBeamType newValue);

    [ComVisible(false)]
    public delegate void IParameterFillStyleEvents_OnValueChangedEventHandler([In()] enParameterFillStyle newValue);

    [ComVisible(false)]
    public delegate void IParameterMillModeEvents_OnValueChangedEventHandler([In()] enParameterMillMode newValue);

    [ComVisible(false)]
    public delegate void IParameterPolygonScanTypeEvents_OnValueChangedEventHandler([In()] enParameterPolygonScanType newValue);

    [ComVisible(false)]
    public delegate void IParameterRCSScanMethodEvents_OnValueChangedEventHandler([In()] enParameterRCSScanMethod newValue);

    [ComVisible(false)]
    public delegate void IParameterRectangularScanDirectionEvents_OnValueChangedEventHandler([In()] enParameterRectangularScanDirection newValue);

    [ComVisible(false)]
    public delegate void IParameterRectangularScanTypeEvents_OnValueChangedEventHandler([In()] enParameterRectangularScanType newValue);

    [ComVisible(false)]
    public delegate void IParameterScanDirectionEvents_OnValueChangedEventHandler([In()] enParameterScanDirection newValue);

    /// <summary>
    /// Error handlers receive the raw int code, matching the sink's MarshalAs Error parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternBitmapEvents_OnErrorEventHandler([In()] [MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IPatternBitmapEvents_OnStateChangedEventHandler([In()] enPatternState State);

    [ComVisible(false)]
    public delegate void IPatternCircleEvents_OnErrorEventHandler([In()] [MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IPatternCircleEvents_OnStateChangedEventHandler([In()] enPatternState State);

    [ComVisible(false)]
    public delegate void IPatternCleaningCrossSectionEvents_OnErrorEventHandler([In()] [MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IPatternCleaningCrossSectionEvents_OnStateChangedEventHandler([In()] enPatternState State);


    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnActivePatternChangedEventHandler([In()] int PatternID);

    /// <summary>
    /// Takes no arguments, like the forced-line callback it mirrors; the previous-line delegate
    /// below has the same shape.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnCleaningCrossSectionForcedToNextLineEventHandler();

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnCleaningCrossSectionForcedToPreviousLineEventHandler();

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnCleaningCrossSectionInterLineProgressChangedEventHandler([In()] double Progress);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnCleaningCrossSectionIntraLineProgressChangedEventHandler([In()] double Progress);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnElapsedTimeChangedEventHandler([In()] double ElapsedTime);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnPatternPassesDoneChangedEventHandler([In()] double PassesDone);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnPatternProgressChangedEventHandler([In()] int Progress);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnPatternProgressFloatChangedEventHandler([In()] double Progress);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnProgressChangedEventHandler([In()] int Progress);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnRemainingTimeChangedEventHandler([In()] double RemainingTime);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnStateChangedEventHandler([In()] enPatterningState State);

    /// <summary>
    /// Has the same signature as the engine's state delegate but is a distinct type, so one method
    /// can serve both, yet an instance of one delegate type can't be assigned to the other without
    /// wrapping.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternEnginesEvents_OnStateChangedEventHandler([In()] enPatterningState State);
}
