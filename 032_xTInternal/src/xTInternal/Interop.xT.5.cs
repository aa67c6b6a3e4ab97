/*
 * Declares managed views of native COM interfaces, so managed code can call into the native
 * components and receive their events through runtime callable wrappers. Interfaces marked
 * InterfaceType 1 derive from IUnknown and are called through the vtable: a call binds by the
 * member's position. Interfaces marked InterfaceType 2 are dispinterfaces reached through
 * IDispatch: a call binds by DispId. Each Guid is the identity QueryInterface uses when a COM
 * object is cast to that interface, and a failing HRESULT from a vtable method surfaces as a
 * COMException.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Reflection;

    /// <summary>
    /// The interface is ComImport and IUnknown-based, so the runtime supplies every call and each
    /// member's order fixes its vtable slot. Reordering, inserting or removing members here makes
    /// calls reach the wrong native method, and the compiler gives no warning.
    /// </summary>
    [Guid("9B228BBF-BB32-4D18-81C7-52AC7C5AA9E7"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IBhvDataSourcesInternal
    {
        /// <summary>
        /// The returned pointer is wrapped as an IBhvDataSources wrapper, and a null interface
        /// pointer comes back as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IBhvDataSources GetParentInterface();
    }

    [Guid("025BC04D-812E-4B96-A169-787447F30DC7"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IBhvDetectorCompatibility
    {
        /// <summary>
        /// Both detectors cross as interface pointers, and all three results come back through out
        /// int parameters because the method itself returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsDetectorCompatible([MarshalAs(UnmanagedType.Interface), In] xTInstrument.IDetector Detector1, [MarshalAs(UnmanagedType.Interface), In] xTInstrument.IDetector Detector2, out int Compatible, out int TryToReconnectDetector1, out int TryToReconnectDetector2);
    }

    [Guid("9665669C-07CA-4D2A-B4E9-6FBCDA89EDA0"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IBhvDetectorControlItem
    {
        /// <summary>
        /// ControlItem is passed as a COM interface pointer rather than as a marshaled value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetControlItem([MarshalAs(UnmanagedType.Interface)] Common.ControlItemFloat ControlItem);
    }

    [Guid("CA80F546-49A7-459C-B9D4-C9A3DDB7E406"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IBhvDetectorGainModel
    {
        /// <summary>
        /// The result comes first as an out parameter because the native HRESULT is hidden. Both
        /// enum arguments cross as their underlying integers, so their numeric members must match
        /// the native definitions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ComputeContrastChange(out double result, [In] xTInstrument.enDetectorType DetectorType, [In] xTInstrument.enDetectorMode DetectorMode, [In] double OldValue, [In] double NewValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetSEYieldCoeff(out double SEYieldCoeff);
    }

    [TypeLibType((short) 0x100), Guid("EBDFFF22-40CF-4762-ABD8-F98119C022EA"), InterfaceType((short) 1), ComImport]
    public interface IBhvDetectorHandler
    {
        /// <summary>
        /// Each setter takes a different enum and crosses as that enum's integer value. Their order
        /// in this interface matters for vtable binding, not for any call sequence.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSpiRtmState([In] xTInstrument.enBeamSpiRtmState SpiRtmState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetVacuumMode([In] xTInstrument.enVacuumMode VacuumMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLensMode([In] xTInstrument.enELensMode LensMode);
        /// <summary>
        /// State is marshaled to a BSTR for the length of the call, and a null string crosses as a
        /// null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachDetector([In, MarshalAs(UnmanagedType.BStr)] string State, [In, MarshalAs(UnmanagedType.Interface)] xTInstrument.IDetector Detector);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        xTInstrument.IDetector GetCurrentDetector();
        /// <summary>
        /// IsActive is returned as an int, not a bool, so callers have to compare it numerically.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsStateActive([In, MarshalAs(UnmanagedType.BStr)] string State, out int IsActive);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSemOpticalMode([In] xTInstrument.enSemOpticalMode SemOpticalMode);
        /// <summary>
        /// BeamDecelerationState is a plain int, unlike the neighbouring enum setters, so nothing
        /// in the signature limits which values are passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBeamDecelerationState([In] int BeamDecelerationState);
    }

    /// <summary>
    /// Outgoing event interface, dispatch-only: the native source fires this event by invoking
    /// DispId 0, which is also the default member named by DefaultMember. A sink must keep that
    /// DispId unchanged.
    /// </summary>
    [TypeLibType((short) 0x1000), DefaultMember("OnStateChanged"), ComImport, Guid("409FFE57-9366-43B6-848D-0D08AC3C68A4"), InterfaceType((short) 2)]
    public interface IBhvDetectorHandlerEvents
    {
        /// <summary>
        /// PreserveSig keeps this signature exactly as written, with no HRESULT-to-exception
        /// translation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0)]
        void OnStateChanged(int nEventID, int nData);
    }

    [Guid("69379249-271C-41C4-AB61-124F8AB7474B"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IBhvDetectorList
    {
        /// <summary>
        /// Enumeration is index-based: GetNumberOfDetectors yields the count that bounds the
        /// nDetector values passed to the two getters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetNumberOfDetectors(out int pnDetectors);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDetectorName([In] int nDetector, [MarshalAs(UnmanagedType.BStr)] out string psName);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDetectorBias([In] int nDetector, out double pdBias);
    }

    [TypeLibType((short) 0x1000), Guid("7A1C8801-0DAE-4761-88C6-B3A3B4FEEE1A"), ComImport, InterfaceType((short) 2)]
    public interface IBhvDetectorListEvents
    {
        /// <summary>
        /// The source fires this by DispId 1, so the name can change but the DispId and the two int
        /// parameters must stay as they are.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void EvDetectorBiasChanged(int nEventID, int nData);
    }

    /// <summary>
    /// Its parameters match EvDetectorBiasChanged one-to-one, so a handler of this type can receive
    /// that event's arguments directly. ComVisible(false) keeps the delegate out of what COM sees.
    /// </summary>
    [ComVisible(false)]
    public delegate void IBhvDetectorListEvents_EvDetectorBiasChangedEventHandler(int nEventID, int nData);

    [Guid("DDD58F05-476B-4695-803E-1A3EB423E662"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IBhvDetectorMode
    {
        /// <summary>
        /// The enum is the method's return value rather than an out parameter, and a failed HRESULT
        /// still becomes an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        xTInstrument.enDetectorMode GetDetectorMode();
    }

    [Guid("013D6D66-AE75-483A-9BE5-FAAB72688995"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IBhvDriftSuppressionCalculation
    {
        /// <summary>
        /// Unlike the int flags elsewhere in this file, this bool uses the default COM interface
        /// marshaling: VARIANT_BOOL, where true crosses as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In] bool Activate);
        /// <summary>
        /// Calculate has no parameters and no result, so any effect it has is not visible in this
        /// signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Calculate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetElectronBeamCurrent([In] double ElectronBeamCurrent);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetElectronHighVoltage([In] double ElectronHighVoltage);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetElectronBeamDiameter([In] double ElectronBeamDiameter);
    }

    [Guid("D95D2F99-29D4-48C5-BCB7-20D62F40D5E0"), ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IBhvDriftSuppressionInternal
    {
        /// <summary>
        /// This Activate has the same signature as the one on IBhvDriftSuppressionCalculation but a
        /// separate Guid, so each interface must be obtained by its own cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate([In] bool Activate);
    }

    [ComImport, Guid("22EC49C7-DF2B-4ECC-A286-D100C8A6D78B"), InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IBhvDwellTimeControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDwellTimeFromPreset([In] double Value);
        /// <summary>
        /// SetDwellLimit here and on IBhvDwellTimePreset takes only a minimum, while
        /// GetDwellPhysicalLimits below reports both bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDwellLimit([In] double Minimum);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncScanMode([In] xTInstrument.enScanMode ScanMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDwellTimeWithoutAverageFactor([In] double Value);
        /// <summary>
        /// Width, Height and Depth cross as three plain ints in that order. Swapping the arguments
        /// compiles without error.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncResolution([In] int Width, [In] int Height, [In] int Depth);
        /// <summary>
        /// Both bounds are filled by one call, so they are read together rather than through two
        /// round trips.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDwellPhysicalLimits(out double Minimum, out double Maximum);
    }

    [Guid("C6007540-4BEA-44E3-ABDD-AE4456DCC1E0"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IBhvDwellTimePreset
    {
        /// <summary>
        /// Activate and Deactivate take no arguments and return nothing, so any state they change
        /// is held by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDwellTimeFromControl([In] double Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDwellLimit([In] double Minimum);
    }

    /// <summary>
    /// Dispatch-only sink with DispIds 1 to 6. Each handler receives the same Id and Data int pair,
    /// and the source binds by DispId, not by name or order.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), Guid("1C8E58B2-E58E-497C-BF32-603E4BF4E439"), InterfaceType((short) 2)]
    public interface IBhvEBeamChargeNeutralizerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NeedleStateChanged(int Id, int Data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void ValveStateChanged(int Id, int Data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void InsertNeedleAllowedChanged(int Id, int Data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void RetractNeedleAllowedChanged(int Id, int Data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OpenValveAllowedChanged(int Id, int Data);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CloseValveAllowedChanged(int Id, int Data);
    }

    [TypeLibType((short) 0x100), Guid("0379B013-5DDC-4C57-A8D7-560F2E6A5940"), InterfaceType((short) 1), ComImport]
    public interface IBhvEBeamOperationControl
    {
        /// <summary>
        /// The read-only property's getter takes the first vtable slot, ahead of Prepare. The
        /// DispId plays no part in vtable calls, and the bool result uses VARIANT_BOOL marshaling.
        /// </summary>
        [DispId(1)]
        bool IsAllowed { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Prepare();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareNoSettleWait();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForBeamToSettle();
    }

    [ComImport, InterfaceType((short) 1), Guid("1D186BD0-9305-41AA-91EB-279D4ECF0951"), TypeLibType((short) 0x100)]
    public interface IBhvElstarBeamCurrent
    {
        /// <summary>
        /// Members come in matching groups for the double current and the int index: set, get,
        /// actual, limits and controllable. Each group is reached through separate vtable slots, so
        /// the order of both groups must hold.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBeamCurrent([In] double current);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBeamCurrent(out double current);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActualBeamCurrent(out double current);
        /// <summary>
        /// lmin and lmax are filled by one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBeamCurrentLimits(out double lmin, out double lmax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBeamCurrentControllable(out int Controllable);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBeamCurrentIndex([In] int current);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBeamCurrentIndex(out int current);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetActualBeamCurrentIndex(out int current);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBeamCurrentIndexLimits(out int lmin, out int lmax);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetBeamCurrentIndexControllable(out int Controllable);
    }

    [Guid("DFB30AFA-5A96-40B4-AAFB-DCDDEFAD0228"), TypeLibType((short) 0x1000), ComImport, InterfaceType((short) 2)]
    public interface IBhvElstarBeamCurrentEvents
    {
        /// <summary>
        /// DispIds 1 to 8 map to the eight events in declaration order. Every handler takes one int
        /// parameter named nothing, and the parameter has to stay in the signature even when a sink
        /// ignores it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnBeamCurrentChanged([In] int nothing);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnActualBeamCurrentChanged([In] int nothing);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnBeamCurrentLimitsChanged([In] int nothing);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnBeamCurrentControllableChanged([In] int nothing);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnBeamCurrentIndexChanged([In] int nothing);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnActualBeamCurrentIndexChanged([In] int nothing);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnBeamCurrentIndexLimitsChanged([In] int nothing);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnBeamCurrentIndexControllableChanged([In] int nothing);
    }

    [Guid("839F6E5A-C977-4673-8768-27D02BA66A73"), ComImport, TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IBhvElstarBeamCurrent_Notification
    {
        /// <summary>
        /// beamOn is an int rather than a bool, so any nonzero value is accepted by the signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnSetBeamOn([In] int beamOn);
    }

    [TypeLibType((short) 0x100), Guid("FBFFDBD4-43FC-424B-8F34-5070CC1FD50B"), InterfaceType((short) 1), ComImport]
    public interface IBhvFastSwitchMode
    {
        /// <summary>
        /// The on/off state crosses as an int in both directions, not as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFastSwitchModeOnOff([In] int On);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetFastSwitchModeOnOff(out int On);
    }

    [Guid("5D46B3D7-E29B-4DE2-8A3B-D9B60A56FFD3"), TypeLibType((short) 0x100), ComImport, InterfaceType((short) 1)]
    public interface IBhvFibGunControl
    {
        /// <summary>
        /// Because the property has both a getter and a setter, it takes two consecutive vtable
        /// slots before SetStateSynchronously. Adding or removing an accessor shifts every later
        /// member.
        /// </summary>
        [DispId(0x60030000)]
        int State { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateSynchronously([In] int State);
        [DispId(0x60030003)]
        int MaintainWindowStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030004)]
        int Error { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// GetErrorText takes an int code of the same type as the Error property and returns the
        /// text as a BSTR, which the marshaler converts and frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetErrorText([In] int Error, [MarshalAs(UnmanagedType.BStr)] out string psErrorText);
    }

    [Guid("D60FF94C-5C9B-48C9-B9A5-0B76AD4459E8"), ComImport, TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface IBhvFibGunControlEvents
    {
        /// <summary>
        /// DispIds 1 to 3, each handler receiving the nEventID and nData int pair.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvStateChanged(int nEventID, int nData);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvMaintainWindowStatusChanged(int nEventID, int nData);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvErrorChanged(int nEventID, int nData);
    }

    [TypeLibType((short) 0x100), Guid("5B29B543-B621-4A2F-A412-3A4297EAC023"), ComImport, InterfaceType((short) 1)]
    public interface IBhvFibGunHVModule
    {
        [DispId(0x60030000)]
        double VSense { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030001)]
        double ISense { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60030002)]
        int SupplyEnabled { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        /// <summary>
        /// Point has both accessors and so takes two slots. SetPointAndWait follows in the next
        /// slot and adds an int timeout argument.
        /// </summary>
        [DispId(0x60030004)]
        double Point { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)][param: In] set; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPointAndWait([In] double Value, [In] int TimeoutMs);
    }

    [Guid("A558E436-4765-43E2-ADA7-27767BA6A30B"), ComImport, TypeLibType((short) 0x1000), InterfaceType((short) 2)]
    public interface IBhvFibGunHVModuleEvents
    {
        /// <summary>
        /// The four handlers take DispIds 1 to 4. Renaming a handler is harmless, but changing a
        /// DispId disconnects it from the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void EvVSenseChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void EvISenseChanged(int nEventID, int nData);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvEnabledChanged(int nEventID, int nData);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EvSetPointChanged(int nEventID, int nData);
    }

    [TypeLibType((short) 0x100), Guid("9AB62514-EEE5-41BC-B58D-ACB93693A8B2"), InterfaceType((short) 1), ComImport]
    public interface IBhvFibSourceHeat
    {
        /// <summary>
        /// bHeat is an out bool marshaled from VARIANT_BOOL, and it comes before the In enum
        /// argument, so the parameter order must match the native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HeatSourceIfNeeded(out bool bHeat, [In] Common.enCallType eCallType);
        /// <summary>
        /// The remaining time comes back as an out double; nothing in the signature limits its
        /// range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TimeRemainingBeforeHeat(out double TimeRemainingSeconds);
    }
}
