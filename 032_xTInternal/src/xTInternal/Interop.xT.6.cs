/*
 * Declares managed COM views of native objects that mix data sources, drive gas injectors, needles
 * and nozzles, run normalization and keep optics values in step. Each ComImport interface is bound
 * by its Guid, so casting a runtime-callable wrapper to one of these types makes the runtime call
 * QueryInterface with that IID. Interfaces marked InterfaceIsIUnknown are called through vtable
 * slots in declaration order. The IDispatch-based Events interfaces are reached by DispId through
 * IDispatch::Invoke instead. No state is kept in managed code: every member forwards to the native
 * object, and a failing HRESULT from a member without PreserveSig is raised as an exception.
 */
namespace xTInternal
{

    /// <summary>
    /// Vtable interface: slots 0 to 2 belong to IUnknown, so GetMaximumSources is slot 3 and
    /// MixStop is slot 22. Inserting, removing or reordering any member below shifts every later
    /// slot, and the native object would then run the wrong method with mismatched arguments.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F1DD15F7-4A78-4AAC-8ABD-78CA2E1757BD")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvMixParameters
    {
        /// <summary>
        /// Without PreserveSig, the runtime treats the native method as returning an HRESULT and
        /// the int shown here as its retval. A failure HRESULT is thrown as an exception rather
        /// than returned, and this holds for every member of the vtable interfaces in this
        /// namespace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetMaximumSources();
        
        /// <summary>
        /// No managed check ties GetSources to GetMaximumSources. A caller that must keep the count
        /// in range has to read the maximum itself before calling SetSources, because the native
        /// object decides what an out-of-range value does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSources();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSources([System.Runtime.InteropServices.In()] int Sources);
        
        /// <summary>
        /// The returned pointer is wrapped as an IBhvDataSource runtime-callable wrapper, and a
        /// null interface pointer comes back as null. The valid index range is set by the native
        /// object, not by this declaration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBhvDataSource GetMixSource([System.Runtime.InteropServices.In()] int index);
        
        /// <summary>
        /// This member hides object.GetType on any expression typed as IBhvMixParameters. Calling
        /// mix.GetType() therefore returns a Mix_Type from the native object, while
        /// ((object)mix).GetType() still returns the wrapper's runtime System.Type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        LibImagePipeline.Mix_Type GetType();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetType([System.Runtime.InteropServices.In()] LibImagePipeline.Mix_Type enMixType);
        
        /// <summary>
        /// The update mode is marshaled as a plain 32-bit int, not as a bool, so no VARIANT_BOOL
        /// conversion takes place. The native side receives exactly the integer the caller passes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUpdateData([System.Runtime.InteropServices.In()] int bUpdateMode);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetUpdateData();
        
        /// <summary>
        /// The ratio, black, white and inverted getter and setter pairs all address one source
        /// through the same int index. Each setter's value goes with the index passed in the same
        /// call, so changing one source's setting leaves the others untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetSourceRatio([System.Runtime.InteropServices.In()] int Source);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSourceRatio([System.Runtime.InteropServices.In()] int Source, [System.Runtime.InteropServices.In()] double Ratio);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSourceColorBlack([System.Runtime.InteropServices.In()] int Source);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSourceColorBlack([System.Runtime.InteropServices.In()] int Source, [System.Runtime.InteropServices.In()] int ColorBlack);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSourceColorWhite([System.Runtime.InteropServices.In()] int Source);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSourceColorWhite([System.Runtime.InteropServices.In()] int Source, [System.Runtime.InteropServices.In()] int ColorWhite);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetSourceInverted([System.Runtime.InteropServices.In()] int Source);
        
        /// <summary>
        /// Inverted, like CoupleRatios below, crosses the boundary as an int. Any value other than
        /// the ones the native object expects is passed through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSourceInverted([System.Runtime.InteropServices.In()] int Source, [System.Runtime.InteropServices.In()] int Inverted);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetCoupleRatios();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCoupleRatios([System.Runtime.InteropServices.In()] int CoupleRatios);
        
        /// <summary>
        /// MixStart and MixStop take no arguments and return nothing to managed code. The only
        /// failure signal a caller sees is an exception raised from a failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MixStart();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MixStop();
    }

    /// <summary>
    /// Vtable interface: each property accessor takes its own slot in declaration order, with a set
    /// following its get. The slots run get_State 3, WaitForState 4, Inject 5, Stop 6, Purge 7,
    /// get_GasApplication 8, set_GasApplication 9, get_GasesInApplication 10, get_EnclosurePressure
    /// 11 and get_EnclosurePressureLimit 12.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("91FAC73C-F165-401F-9FEE-443A0AEA2AF4")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvMultiGisInjector
    {
        /// <summary>
        /// Calls on an IUnknown-based interface go by vtable slot, so this DispId does not route
        /// the call. State has only a getter, so the injector's state cannot be assigned from
        /// managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678272)]
        BhvMultiGisInjectorState State
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The result is the state reported when the wait ends. Comparing it with RequestedState is
        /// the way to tell whether the wait reached that state or ended on TimeOut. Both arguments
        /// are passed by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        BhvMultiGisInjectorState WaitForState([System.Runtime.InteropServices.In()] BhvMultiGisInjectorState RequestedState, int TimeOut);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Inject();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Purge();
        
        /// <summary>
        /// Both directions use BSTR. On set, the marshaler allocates a BSTR from the managed string
        /// and frees it after the call. On get, it builds a managed string from the returned BSTR
        /// and frees the native copy.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678277)]
        string GasApplication
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// The returned SAFEARRAY is turned into a System.Array whose element type the declaration
        /// does not fix, so callers must cast the elements. Each read converts a fresh array, so it
        /// is worth keeping the result instead of reading the property repeatedly inside a loop.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678279)]
        System.Array GasesInApplication
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.SafeArray)]
            get;
        }
        
        /// <summary>
        /// EnclosurePressure and EnclosurePressureLimit are both getter-only. Nothing in this
        /// interface changes the limit, and any comparison between the two values is left to the
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1610678280)]
        double EnclosurePressure
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(1610678281)]
        double EnclosurePressureLimit
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }

    /// <summary>
    /// Dispatch interface: calls arrive through IDispatch::Invoke and are matched by DispId, not by
    /// position. Reordering members here is harmless, but each DispId must match the id the native
    /// object fires.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4450698E-E010-4B52-B122-D206929585C4")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBhvMultiGisInjectorEvents
    {
        /// <summary>
        /// Both arguments are plain ints. The code here attaches no meaning to either the event id
        /// or the data value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStateChanged(int nEventID, int Data);
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnGasApplicationChanged(int nEventID, int Data);
    }

    /// <summary>
    /// Vtable interface: the slots run get_State 3, WaitForState 4, Insert 5, Retract 6, Vent 7,
    /// GetPosition 8 and SetPosition 9. The declaration order must stay as it is.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("4B18BB3E-5D70-4944-B4E1-2A7AD69B9715")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvMultiGisNeedle
    {
        [System.Runtime.InteropServices.DispId(1610678272)]
        BhvMultiGisNeedleState State
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The wait uses the same pattern as the injector: it returns the state reached when the
        /// wait ends. A timeout shows up only as a returned state that differs from RequestedState.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        BhvMultiGisNeedleState WaitForState([System.Runtime.InteropServices.In()] BhvMultiGisNeedleState RequestedState, int TimeOut);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Insert();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Retract();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Vent();
        
        /// <summary>
        /// Each coordinate is marshaled as a pointer to a double, and the native object writes the
        /// position back through it. Because the parameters are C# ref, the caller must assign all
        /// three variables before the call even though their incoming values may be ignored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPosition(ref double x, ref double y, ref double z);
        
        /// <summary>
        /// Unlike GetPosition, the three coordinates here are passed by value. Native code cannot
        /// change the caller's variables.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPosition(double x, double y, double z);
    }

    /// <summary>
    /// Dispatch event interface with a single callback at DispId 1. A sink implementing it only
    /// needs that id to match what the native object fires.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("06AA52EA-2984-4EF1-B88D-7748043106B8")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBhvMultiGisNeedleEvents
    {
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStateChanged(int nEventID, int Data);
    }

    /// <summary>
    /// The interface has one method at slot 3. Casting to it succeeds only when the object answers
    /// QueryInterface for this IID, so an 'as' cast that yields null shows the object lacks this
    /// capability.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("0DD3532F-4BE4-49D2-B791-1EF51B6E2CEB")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvMultipleGrabFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoNotResumePatterningAtEndOfGrabFrame();
    }

    /// <summary>
    /// Vtable interface: StartEx is slot 3 and SyncAbort is slot 4.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("21E44FA7-C349-4BF8-A64D-BB8147A4698A")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvMultipleGrabFrameInterlacedSPI
    {
        /// <summary>
        /// SafeArrayOfDataSources is typed object and marshaled as a VARIANT, so the VARIANT type
        /// is chosen from the object's runtime type. The name suggests a safe array of data
        /// sources, but the declaration accepts any object, so the shape the native side receives
        /// depends entirely on what the caller builds. CallType is passed as its underlying integer
        /// value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SafeArrayOfDataSources, [System.Runtime.InteropServices.In()] int Width, [System.Runtime.InteropServices.In()] int Height, [System.Runtime.InteropServices.In()] int Depth, [System.Runtime.InteropServices.In()] double DwellTime, [System.Runtime.InteropServices.In()] int FrameCount, [System.Runtime.InteropServices.In()] Common.enCallType CallType);
        
        /// <summary>
        /// SyncAbort takes no arguments, so it cannot name which StartEx run to stop. It acts on
        /// whatever the native object is running.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SyncAbort();
    }

    /// <summary>
    /// Vtable interface: the slots run get_ItemByName 3, get_ItemByIndex 4, get_Count 5 and
    /// AbortAll 6. IndexerName makes the C# indexer compile to get_ItemByName, so its slot lines up
    /// with the native property.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("3CB0708B-2594-4CB2-AF26-43679E2E0F35")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvNanochemix
    {
        /// <summary>
        /// Accessed as nano["name"]. The name is sent as a BSTR, and the result is wrapped as an
        /// IBhvNanochemixGas, or returned as null when the native object returns a null pointer.
        /// DispId 0 marks this as the default member for late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        [System.Runtime.CompilerServices.IndexerName("ItemByName")]
        IBhvNanochemixGas this[[System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// By-index access is a plain method, so it is called as get_ItemByIndex(i), not with
        /// brackets. Count is the value to loop against, but any check on the index bounds happens
        /// on the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IBhvNanochemixGas get_ItemByIndex([System.Runtime.InteropServices.In()] int index);
        
        [System.Runtime.InteropServices.DispId(2)]
        int Count
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AbortAll();
    }

    /// <summary>
    /// Vtable interface: the slots run get_GasName 3, get_GasState 4, WaitForState 5,
    /// get_ErrorDescription 6, get_Controllable 7, Standby 8, Inject 9, Off 10, Abort 11, Purge 12,
    /// Rinse 13 and SetInjectPressure 14.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("564674A8-BB0C-466A-8EE7-388F270AA8DB")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvNanochemixGas
    {
        [System.Runtime.InteropServices.DispId(1)]
        string GasName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispId(2)]
        enMdlNanochemixGasState GasState
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// StateMask is passed as a single enMdlNanochemixGasState value, and the returned value is
        /// the gas state when the wait ends. Checking the result against the argument shows whether
        /// the wait succeeded or timed out.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enMdlNanochemixGasState WaitForState([System.Runtime.InteropServices.In()] enMdlNanochemixGasState StateMask, [System.Runtime.InteropServices.In()] int TimeOut);
        
        [System.Runtime.InteropServices.DispId(4)]
        string ErrorDescription
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Controllable is an int, not a bool, and the OnControllableChanged callback in
        /// IBhvNanochemixGasEvents carries the same int type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        int Controllable
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Standby, Inject, Off, Abort, Purge and Rinse are separate argument-less commands. The
        /// declaration imposes no order between them, so any required sequence is enforced, or
        /// rejected with a failing HRESULT, by the native object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Standby();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Inject();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Off();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Abort();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Purge();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Rinse();
        
        /// <summary>
        /// Pressure is a by-value double with no range check on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetInjectPressure([System.Runtime.InteropServices.In()] double Pressure);
    }

    /// <summary>
    /// Dispatch event interface. DefaultMember names OnStateChanged, which sits at DispId 0, the
    /// dispatch default value, so late-bound callers that invoke the default member reach it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("12165701-EF43-4620-A51C-9D0E70976164")]
    [System.Reflection.DefaultMember("OnStateChanged")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBhvNanochemixGasEvents
    {
        /// <summary>
        /// PreserveSig tells the runtime not to translate an HRESULT for this member, so the
        /// signature is taken exactly as written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        void OnStateChanged([System.Runtime.InteropServices.In()] int nEventID, [System.Runtime.InteropServices.In()] int nData);
        
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnControllableChanged([System.Runtime.InteropServices.In()] int Controllable);
    }

    /// <summary>
    /// Vtable interface built from plain methods: GetStateZ is slot 3 and
    /// StandbyAllGassesAndRetractNozzles is slot 17, with each member in between taking the next
    /// slot in order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("2EB68145-9003-46BC-AC3A-300B3E7AC445")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvNanochemixNozzle
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enMdlNanochemixNozzleZState GetStateZ();
        
        /// <summary>
        /// The wait uses the same pattern as the gas: it returns the Z state when the wait ends. A
        /// caller compares that against StateMask rather than assuming the wait reached it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        enMdlNanochemixNozzleZState WaitForStateZ([System.Runtime.InteropServices.In()] enMdlNanochemixNozzleZState StateMask, [System.Runtime.InteropServices.In()] int TimeOut);
        
        /// <summary>
        /// The description comes back as a BSTR converted into a managed string. The marshaler
        /// frees the native string after the copy.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetErrorDescriptionZ();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HomeZ();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ExtendZ();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RetractZ();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopZ();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetCurrentPositionZ();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCurrentPositionZ([System.Runtime.InteropServices.In()] double Position);
        
        /// <summary>
        /// The retracted Z position can only be read here, while the extended position has both a
        /// getter and a setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetRetractedPositionZ();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetExtendedPositionZ();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetExtendedPositionZ([System.Runtime.InteropServices.In()] double Position);
        
        /// <summary>
        /// The X and Y speeds can only be written through this interface. No getter is declared for
        /// either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSpeedX([System.Runtime.InteropServices.In()] double Speed);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSpeedY([System.Runtime.InteropServices.In()] double Speed);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StandbyAllGassesAndRetractNozzles();
    }

    /// <summary>
    /// Dispatch event interface with one callback. DefaultMember points at OnStateChangedZ, the
    /// member at DispId 0.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("18911732-5748-4EB0-A86A-21E8811805E2")]
    [System.Reflection.DefaultMember("OnStateChangedZ")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBhvNanochemixNozzleEvents
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        void OnStateChangedZ([System.Runtime.InteropServices.In()] int nEventID, [System.Runtime.InteropServices.In()] int nData);
    }

    /// <summary>
    /// Vtable interface: the slots run SetEngineState 3, GetEngineState 4, GetState 5, Prepare 6,
    /// Normalize 7, Unlock 8 and UnlockAndAbortNormalization 9. With no MarshalAs attribute, the
    /// bool parameters use COM interop's default VARIANT_BOOL marshaling.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8EB887F0-A3D9-46B1-B24C-E13F0F3322D4")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvNormalizationEngine
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetEngineState([System.Runtime.InteropServices.In()] bool OnOff);
        
        /// <summary>
        /// The on/off flag comes back through an out parameter, not a retval, so the method returns
        /// void in C#. The variable is assigned only after the native call succeeds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetEngineState(out bool pOnOff);
        
        /// <summary>
        /// ComAliasName only records the type library alias in metadata and does not change
        /// marshaling. The enum travels as its underlying integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetState([System.Runtime.InteropServices.ComAliasName("xTInternal.NormalizationState")] out NormalizationState pState);
        
        /// <summary>
        /// Prepare, Normalize, Unlock and UnlockAndAbortNormalization each take the
        /// NormalizationType they act on. The declaration enforces no sequence between them, so any
        /// ordering rule is applied by the native engine.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Prepare([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("xTInternal.NormalizationType")] NormalizationType Type);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Normalize([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("xTInternal.NormalizationType")] NormalizationType Type);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unlock([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("xTInternal.NormalizationType")] NormalizationType Type);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockAndAbortNormalization([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasName("xTInternal.NormalizationType")] NormalizationType Type);
    }

    /// <summary>
    /// Dispatch event interface. DefaultMember names EvNormalizationOnOff at DispId 0, and
    /// EvNormalizationStateChanged is dispatched at DispId 1.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("A74D80EC-09E1-4E54-92E7-CA41C8305195")]
    [System.Reflection.DefaultMember("EvNormalizationOnOff")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBhvNormalizationEngineEvents
    {
        /// <summary>
        /// Both callbacks carry PreserveSig and two plain ints: an event id and a data value. The
        /// code here gives neither value any meaning.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        void EvNormalizationOnOff(int nEventID, int nData);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void EvNormalizationStateChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Vtable interface with a single slot at 3.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("E661B39C-04D1-4BB3-B427-36C4E448E1C5")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvOffsetGainDistribution
    {
        /// <summary>
        /// Minimum comes before Maximum. Since both are doubles, swapped arguments compile cleanly,
        /// and nothing here checks that Minimum is not greater than Maximum.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetNewLimits([System.Runtime.InteropServices.In()] double Minimum, [System.Runtime.InteropServices.In()] double Maximum);
    }

    /// <summary>
    /// Vtable interface: Activate is slot 3 and Deactivate is slot 4. Neither takes arguments nor
    /// returns anything.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("0AD877D7-3A9F-4692-A0D0-16482716E432")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvOpticalNavigationCameraControl
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Activate();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Deactivate();
    }

    /// <summary>
    /// Vtable interface with one calculation at slot 3.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("BA1BB039-DDE8-4CC0-8A97-92B42407FF26")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvOpticsBeamPredictor
    {
        /// <summary>
        /// Arguments are positional: HV, aperture diameter, then probe current. All three are
        /// doubles, so a swapped pair still compiles and silently produces a different diameter.
        /// The result comes back as the retval.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double CalculateBeamDiameter([System.Runtime.InteropServices.In()] double HV, [System.Runtime.InteropServices.In()] double ApertureDiameter, [System.Runtime.InteropServices.In()] double ProbeCurrent);
    }

    /// <summary>
    /// Vtable interface: UpdateValues 3, SyncValueChanges 4, FireAsyncEvents 5. It is also the
    /// element type RegisterElement accepts, so a managed class implementing it is exposed to
    /// native code through a COM-callable wrapper built from this same slot order.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("84AD3884-1307-4F93-BC9D-D8E414B63C54")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvOpticsMdlValuesSynchronization
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateValues();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SyncValueChanges();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FireAsyncEvents();
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("DC730202-EF1B-4D49-8480-FCFF6EE1C5A1")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvOpticsScanFieldRatio
    {
        /// <summary>
        /// Both members take a single Y-to-X ratio as a double. One applies to the imaging scan
        /// ratio and the other to the pixel ratio.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SyncImagingScanRatioYtoX([System.Runtime.InteropServices.In()] double dRatioYtoX);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SyncPixelRatioYtoX([System.Runtime.InteropServices.In()] double dRatioYtoX);
    }

    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("7B6203F6-ED35-41B7-A04C-09547BCEB86A")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvOpticsScanningParams2Optics
    {
        /// <summary>
        /// Dwell time and line time are doubles, while the X resolution is an int. Each value is
        /// pushed on its own call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SyncDwellTime([System.Runtime.InteropServices.In()] double dDwellTime);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SyncResolutionX([System.Runtime.InteropServices.In()] int nResolutionX);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SyncLineTime([System.Runtime.InteropServices.In()] double dLineTime);
    }

    /// <summary>
    /// Vtable interface: RegisterElement 3, UnregisterElement 4, ResynchronizeAll 5.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("5B52F1F5-8B61-49F8-A436-E0CE540FA084")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvOpticsSynchronizer
    {
        /// <summary>
        /// The element is passed as an interface pointer and the name as a BSTR. When a managed
        /// object is passed, native code holds a reference to its COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RegisterElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBhvOpticsMdlValuesSynchronization pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// UnregisterElement takes the same pair of arguments as RegisterElement: the element
        /// interface and its name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnregisterElement([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IBhvOpticsMdlValuesSynchronization pElement, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// ResynchronizeAll takes no arguments, so it works across whatever elements the
        /// synchronizer currently holds.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResynchronizeAll();
    }
}
