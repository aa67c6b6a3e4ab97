/*
 * Declares managed views of native COM interfaces so .NET code can call into a motion executive,
 * receive its event callbacks, and drive a gas controller together with the gas objects it hands
 * out. None of these types holds state: each call is forwarded by the runtime to the native object
 * behind the interface. Data leaves in three ways: through out parameters, through COM objects
 * returned by one call and used in later calls (error objects, option and property objects, and
 * gas objects), and through event methods that the native side invokes on a managed sink. The
 * InterfaceIsIUnknown interfaces bind by vtable slot, so their member order has to match the
 * native layout exactly.
 */
namespace xTInternal
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown, so calls go straight to vtable slots in declaration
    /// order; inserting, removing or reordering a member shifts every later slot and calls the
    /// wrong native method. TypeLibType 0x100 is FOleAutomation. Without PreserveSig, a failing
    /// HRESULT from any member surfaces as a COMException.
    /// </summary>
    [ComImport, Guid("6F2B1EE1-BF85-11D4-A724-00C04F63C2B3"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IMdlMoveExecutive
    {
        /// <summary>
        /// InternalCall on a ComImport member means there is no managed body; the runtime supplies
        /// the call into the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetState(out xTInstrument.enPositioningState nState);
        /// <summary>
        /// ppIProperty arrives as a bare IUnknown boxed in object; casting it to a specific
        /// interface makes the runtime call QueryInterface, and the cast throws
        /// InvalidCastException if the object does not support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOption([In] int lOptionID, out xTInstrument.enPositioningParameterType pnType, [MarshalAs(UnmanagedType.IUnknown)] out object ppIProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetStageDetails(out xTInstrument.StageDescriptionType psDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitUntilMoveReady();
        /// <summary>
        /// The flag is a 32-bit int rather than bool, so the exact integer the caller passes
        /// reaches the native side unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopMoving([In] int bEmergency);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecoverFromError();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AcknowledgeTouchAlarm();
        /// <summary>
        /// The returned error object is a separate COM object that the runtime wraps, which is why
        /// it is marshaled as Interface rather than IUnknown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLastError([MarshalAs(UnmanagedType.Interface)] out IMdlMoveError ppIError);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetError([In] int lErrorId, [MarshalAs(UnmanagedType.Interface)] out IMdlMoveError ppIError);
        /// <summary>
        /// The axes come back as a bit set in a uint, one bit per axis, and not as a list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetErrorAxes([In] int lErrorId, out uint nAxesMask);
        /// <summary>
        /// The BStr out string is turned into a managed string, and the marshaler then frees the
        /// native BSTR, so callers never release it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActiveStageMapFileName([MarshalAs(UnmanagedType.BStr)] out string psActiveStageMapFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActiveCoincidenceMapFileName([MarshalAs(UnmanagedType.BStr)] out string psActiveCoincidenceMapFileName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HomeAllAxes([In] int NoWait);
        /// <summary>
        /// The target is passed by value and returned as a separate out Position, so the value the
        /// native side reports back can differ from what was requested; puiLimited is a raw uint
        /// that is passed on without interpretation here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Move([In] xTInstrument.Position sTarget, [In] uint uiFlags, out xTInstrument.Position psTarget, out float pfExpectedTime, out uint puiLimited);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartTrack([In] xTInstrument.Position sTargetAfter1Sec);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImageGet([In] xTInstrument.ImagePos sPosition, [In] uint uiFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImageTrack([In] xTInstrument.ImagePos sPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImageTrackZ([In] double dSpeed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImageShift([In] xTInstrument.ImagePos sPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImageAlign([In] xTInstrument.Position sPos1, [In] xTInstrument.Position sPos2, [In] uint uiAxis);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetBeamShift([In] int bCompensate);
        /// <summary>
        /// uiFlags is a raw bit field that is passed through unchanged; this declaration defines no
        /// named values for it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateView([In] double dRotation, [In] uint uiFlags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveReference();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPosition([In] xTInstrument.enPositionType nPosition, [In] xTInstrument.enCoordinateSystemType nSystem, out xTInstrument.Position psPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertCoordinates([In] xTInstrument.enCoordinateSystemType nSystem, [In] xTInstrument.Position sPosition, out xTInstrument.Position psConverted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ImageConvert([In] xTInstrument.ImagePos sPosition, [In] xTInstrument.enCoordinateSystemType nSystem, out xTInstrument.Position psConverted);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CoupleZToFWD();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HeightMapInvalidate();
        /// <summary>
        /// Both arrays are declared as LPArray with SizeConst 3, while nPoints travels as a
        /// separate argument, so the element count the native side reads is not taken from the
        /// arrays alone.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetUserAlignment([In] int nPoints, [In, MarshalAs(UnmanagedType.LPArray, SizeConst=3)] xTInstrument.ImagePos[] aSpecimen, [In, MarshalAs(UnmanagedType.LPArray, SizeConst=3)] xTInstrument.ImagePos[] aUserUnit);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RecalculateAlignment();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetUserAlignment(out xTInstrument.PosUserAlignment pCurrAlign);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HomeAxes([In] uint uiAxesMask, [In] int NoWait);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SynchronizeAxesProfiles();
        /// <summary>
        /// Same shape as GetOption, but the property is looked up by a BStr name instead of a
        /// numeric id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOptionName([In, MarshalAs(UnmanagedType.BStr)] string bsOptionName, out xTInstrument.enPositioningParameterType pnType, [MarshalAs(UnmanagedType.IUnknown)] out object ppIProperty);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetMoveWarning([In, MarshalAs(UnmanagedType.BStr)] string warningDescription);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetMoveWarning();
        /// <summary>
        /// Both results are out parameters, so one call returns the flag and the description
        /// together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMoveWarning(out int warningEnabled, [MarshalAs(UnmanagedType.BStr)] out string warningDescription);
        /// <summary>
        /// Matches ConvertCoordinates with one extra trailing int; because vtable order matters,
        /// the extended variant sits in its own later slot rather than replacing the earlier
        /// method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConvertCoordinatesEx([In] xTInstrument.enCoordinateSystemType nSystem, [In] xTInstrument.Position sPosition, out xTInstrument.Position psConverted, int forceZToFWD);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HomeAllAxesExceptRotation([In] int NoWait);
        /// <summary>
        /// pAffectedAxes reports back a bit set of axes, separate from the requested axes mask.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAxesLock(xTInstrument.enStageType Stage, uint axes, int Lock, out uint pAffectedAxes);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumOfProperties(out int pNumOfProperties);
        /// <summary>
        /// Together with GetNumOfProperties, this allows enumeration by index from zero to the
        /// reported count, and each call returns the id, type and object together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetPropertyFromGlobalIndex(int index, out int pID, out xTInstrument.enPositioningParameterType pType, [MarshalAs(UnmanagedType.IUnknown)] out object ppProperty);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so inputs can be
        /// any VARIANT-compatible value, and pOutputs comes back converted from a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Command([In, MarshalAs(UnmanagedType.BStr)] string bsCommandName, [In, MarshalAs(UnmanagedType.Struct)] object inputs, [MarshalAs(UnmanagedType.Struct)] out object pOutputs);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyDeviceRecoveryAfterTouchAlarm([In, MarshalAs(UnmanagedType.BStr)] string bsDeviceID);
    }

    /// <summary>
    /// InterfaceType 2 is InterfaceIsIDispatch, so calls arrive through IDispatch::Invoke and are
    /// matched by DispId, not by slot. The ids run from 1 to 20 without gaps: 0x10 through 0x13 are
    /// 16 to 19, followed by 20. A managed sink must keep each DispId on the same event.
    /// TypeLibType 0x1000 is FDispatchable.
    /// </summary>
    [ComImport, Guid("D2A973B5-E474-11D3-A5DD-00C04F178D37"), TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface IMdlMoveExecutiveEvents
    {
        /// <summary>
        /// PreserveSig keeps the signature exactly as written, so the runtime performs no
        /// HRESULT-to-exception rewriting on these callbacks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void EvStageMoving(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void EvPositionChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void EvStagePositionChanged(int nEventID, int nData);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvUserLimitsChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void EvStageAvailable(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void EvTouchAlarm(int nEventID, int nData);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvStateChanged(int nEventID, int nData);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvPositioningError(int nEventID, int nData);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvProgressUpdate(int nEventID, int nData);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvPosMovementIdle(int nEventID, int nData);
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvApproachingUserLimit(int nEventID, int nData);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvReachedUserLimit(int nEventID, int nData);
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvHeightMapChanged(int nEventID, int nData);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvActiveStageChanged(int nEventID, int nData);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTransformChanged(int nEventID, int nData);
        /// <summary>
        /// The hex ids continue the decimal sequence: 0x10 is 16, directly after 15.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTouchAlarmGround(int nEventID, int nData);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTouchAlarmPC(int nEventID, int nData);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvTouchAlarmPNC(int nEventID, int nData);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvMoveWarningChanged(int nEventID, int nData);
        /// <summary>
        /// DispId 20 is written in decimal and follows 0x13 (19), completing the range.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void EvMessageNotification(int nEventID, int nData);
    }

    /// <summary>
    /// These members return their results directly instead of through out parameters: the runtime
    /// maps each return value to the native out-retval slot and still raises a COMException on a
    /// failing HRESULT.
    /// </summary>
    [ComImport, Guid("193D8794-0B3C-46A1-BFEC-8615288ED0E8"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IMdlNanochemixControl
    {
        /// <summary>
        /// The string comes back as a BSTR that the marshaler converts and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetFirmware();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetGasCount();
        /// <summary>
        /// Each of the three lookups returns a gas object wrapped by the runtime, and that object
        /// is then driven through IMdlNanochemixGas; index and position are separate integer
        /// parameters, and name lookup takes a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IMdlNanochemixGas GetGasByIndex([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IMdlNanochemixGas GetGasByPosition([In] int Position);
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IMdlNanochemixGas GetGasByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortAll();
        /// <summary>
        /// This getter and the two after it return a plain int, not bool, and callers test it as an
        /// integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetReadAllowed();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetWriteAllowed();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetVacuumInterlock();
        /// <summary>
        /// This setter and the one after it take an int argument and return nothing, so whether the
        /// call took effect can only be read back through other members or through events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReportNextVacuumInterlock([In] int Report);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IgnoreNextVacuumInterlock([In] int Ignore);
    }

    /// <summary>
    /// No InterfaceType is given, so the runtime default, InterfaceIsDual, applies; no member
    /// carries a DispId. TypeLibType 0x1100 combines FOleAutomation and FDispatchable, and
    /// DefaultMember names the first declared method.
    /// </summary>
    [ComImport, Guid("E236BA8D-E732-4EE9-A57D-8D383B61A5B8"), TypeLibType((short) 0x1100), DefaultMember("OnVacuumInterlockChanged")]
    public interface IMdlNanochemixControlEvents
    {
        /// <summary>
        /// Each callback passes two [In] ints with the same EventID and Data shape, so one handler
        /// pattern fits all four.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVacuumInterlockChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnValveStateChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVacuumPumpStateChanged([In] int EventID, [In] int Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnVacuumPressureChanged([In] int EventID, [In] int Data);
    }

    /// <summary>
    /// Shares the IUnknown, slot-ordered layout of the control interface and exposes direct reads
    /// and writes of individual hardware values.
    /// </summary>
    [ComImport, TypeLibType((short) 0x100), Guid("10EB273B-26F6-4D25-8F14-698AE3260F09"), InterfaceType((short) 1)]
    public interface IMdlNanochemixControlTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetStateDescription();
        /// <summary>
        /// The valve is chosen by an int number, and the open or closed state is also passed as an
        /// int rather than bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValveState([In] int ValveNumber, [In] int Open);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetValveState([In] int ValveNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetVacuumPressure();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetAmbientTemperature();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetHeartBeatEnabled([In] int Enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetHeartBeatEnabled();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInterlocksEnabled([In] int Enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetInterlocksEnabled();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVacuumPumpState([In] int State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetVacuumPumpState();
    }

    /// <summary>
    /// Instances are not created here; they are obtained from the control interface's GetGas
    /// methods.
    /// </summary>
    [ComImport, TypeLibType((short) 0x100), Guid("1CAADE46-9295-4FEC-9725-87C397393E07"), InterfaceType((short) 1)]
    public interface IMdlNanochemixGas
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetName();
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetGasPosition();
        [MethodImpl(MethodImplOptions.InternalCall)]
        enMdlNanochemixGasState GetState();
        /// <summary>
        /// StateMask uses the same enum type as the return value, and AbortEvent is passed as a
        /// 32-bit uint handle value. The method returns the state it ends in, so callers compare
        /// that result with the mask instead of assuming the wait succeeded.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        enMdlNanochemixGasState WaitForState([In] enMdlNanochemixGasState StateMask, [In] uint AbortEvent, [In] int TimeOut);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Standby();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Inject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Off();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Purge();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Abort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetBaratronPressure();
        /// <summary>
        /// The two limits come back together through out parameters, so a single call yields a
        /// consistent pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBaratronPressureLimits(out double Minimum, out double Maximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInjectPressure([In] double InjectPressure);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetInjectPressure();
        /// <summary>
        /// This reports the allowed range; SetInjectPressure does not itself limit the value on the
        /// managed side, and any range check happens in the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInjectPressureLimits(out double Minimum, out double Maximum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetChillerState([In] int ChillerIsOn);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetChillerState();
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetChillerTemperature();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInjectTemperature([In] double InjectTemperature);
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetInjectTemperature();
        /// <summary>
        /// Like the pressure limits, this returns a minimum and maximum pair through out
        /// parameters, and any range check is left to the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetInjectTemperatureLimits(out double Minimum, out double Maximum);
        /// <summary>
        /// Returns a double with no conversion on the managed side; its units are whatever the
        /// native object reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetGasFlowTime();
    }
}
