/*
 * Declares the managed views of four COM interfaces for a load lock component, so .NET code can
 * call into it and receive its notifications through runtime-callable wrappers. Two interfaces,
 * stage positions and simulation, derive from IUnknown and are bound by vtable slot in declaration
 * order. The other two are IDispatch event interfaces whose members are invoked by DispId. No
 * method has a managed body: each is marked InternalCall with Runtime code, so the CLR forwards
 * the call to the COM object. The position events carry no arguments, so a handler that needs the
 * new value reads it back through IMdlLoadLockStagePositions.
 */
namespace xTInternal
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only notification interface for stage position changes, identified by the Guid
    /// below. Calls arrive through IDispatch::Invoke, so each member is matched by its DispId, not
    /// by its order or name. DefaultMember names the DispId 0 member, which is the dispatch default
    /// value slot, so the two attributes must keep pointing at the same method.
    /// </summary>
    [ComImport]
    [DefaultMember("EvMdl_LLStagePositions_TransferPositionsAreValidChanged")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("15F039D2-1DDC-4608-A86D-B8F09B14CCDD")]
    [global::System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMdlLoadLockStagePositionsEvents
    {
        /// <summary>
        /// PreserveSig keeps the void signature as declared, so the runtime adds no
        /// HRESULT-to-exception translation on this member; the same holds for every event member
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0)]
        void EvMdl_LLStagePositions_TransferPositionsAreValidChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void EvMdl_LLStagePositions_SensorsPositionsAreValidChanged();
        /// <summary>
        /// DispIds run 0 to 13 without gaps in this interface, one per notification.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLStagePositions_Position1stSDEChanged();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLStagePositions_Position2ndSDChanged();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLStagePositions_Position3rdSEChanged();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLStagePositions_Position4thSHChanged();
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLStagePositions_Position5thASChanged();
        /// <summary>
        /// The docking sensor and carrier sensor events (DispIds 7 and 8) pair with the separate
        /// rotation events (10 and 11) for the same sensors.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void EvMdl_LLStagePositions_PositionDockingSensorChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void EvMdl_LLStagePositions_PositionCarrierSensorChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void EvMdl_LLStagePositions_TransferRotationChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void EvMdl_LLStagePositions_DockingSensorRotationChanged();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void EvMdl_LLStagePositions_CarrierSensorRotationChanged();
        /// <summary>
        /// The two events after this one cover the positions that also carry a Defined flag in
        /// IMdlLoadLockStagePositions.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLStagePositions_PositionAfterLoadChanged();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLStagePositions_PositionAfterDetermineChanged();
    }

    /// <summary>
    /// Custom IUnknown interface, so every call goes through a fixed vtable slot: the first method
    /// here is slot 3, after QueryInterface, AddRef and Release. Reordering, inserting or removing
    /// a declaration shifts every later slot and makes calls land on the wrong native method.
    /// Methods lack PreserveSig, so a failing HRESULT surfaces as a .NET exception and a non-void
    /// return maps to the native retval parameter.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("587FC575-6740-4865-B116-3DA25BDE8422"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMdlLoadLockStagePositions
    {
        /// <summary>
        /// Validity flags travel as plain int in both directions, with no bool marshalling
        /// conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetTransferPositionsAreValid();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StoreTransferPositionsAreValid([In] int Valid);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSensorsPositionsAreValid();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StoreSensorsPositionsAreValid([In] int Valid);
        /// <summary>
        /// Generic accessor: one coordinate of one stage position, selected by the two enum values,
        /// instead of a whole tuple.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetPositionItem([In] enMdlLLPositionStagePosition Position, [In] enMdlLLPositionStageItem Item);
        /// <summary>
        /// Writes a single coordinate chosen the same way as GetPositionItem; the other coordinates
        /// of that position are not part of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StorePositionItem([In] enMdlLLPositionStagePosition Position, [In] enMdlLLPositionStageItem Item, [In] double Value);
        /// <summary>
        /// Each of these getters fills five outputs at once: x, y, z, r and T. The COM side writes
        /// every out argument, so the caller passes uninitialised locals.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition1stSDR(out double x, out double y, out double z, out double r, out double T);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition2ndSD(out double x, out double y, out double z, out double r, out double T);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition3rdSE(out double x, out double y, out double z, out double r, out double T);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition4thSH(out double x, out double y, out double z, out double r, out double T);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition5thAS(out double x, out double y, out double z, out double r, out double T);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPositionDockingSensor(out double x, out double y, out double z, out double r, out double T);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPositionCarrierSensor(out double x, out double y, out double z, out double r, out double T);
        /// <summary>
        /// Rotation getters and stores come in pairs, one per rotation kind, each taking or
        /// returning a single double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetTransferRotation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StoreTransferRotation([In] double r);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetDockingSensorRotation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StoreDockingSensorRotation([In] double r);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        double GetCarrierSensorRotation();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StoreCarrierSensorRotation([In] double r);
        /// <summary>
        /// The Defined output comes back beside the coordinates, so a caller can tell whether x, y
        /// and z hold a set position. This position has no r or T component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPositionAfterLoad(out int Defined, out double x, out double y, out double z);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPositionAfterLoad([In] int Defined, [In] double x, [In] double y, [In] double z);
        /// <summary>
        /// Sensor positions share one x, y, z and T, and carry a separate rotation for the docking
        /// sensor and for the carrier sensor.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSensorPositions(out double x, out double y, out double z, out double T, out double DockingR, out double CarrierR);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSensorPositions([In] double x, [In] double y, [In] double z, [In] double T, [In] double DockingR, [In] double CarrierR);
        /// <summary>
        /// Like the after-load position, but with r and T as well; SetPositionAfterDetermine takes
        /// the same six values in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPositionAfterDetermine(out int Defined, out double x, out double y, out double z, out double r, out double T);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPositionAfterDetermine([In] int Defined, [In] double x, [In] double y, [In] double z, [In] double r, [In] double T);
        /// <summary>
        /// Each sequence getter reports a Required flag and an LLAxisSequence for one named
        /// position, so a caller can read the axis order for that move.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition1stSDRSequence(out int Required, out LLAxisSequence Sequence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition2ndSDSequence(out int Required, out LLAxisSequence Sequence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition3rdSESequence(out int Required, out LLAxisSequence Sequence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition4thSHSequence(out int Required, out LLAxisSequence Sequence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPosition5thASSequence(out int Required, out LLAxisSequence Sequence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPositionAfterLoadSequence(out int Required, out LLAxisSequence Sequence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPositionAfterDetermineSequence(out int Required, out LLAxisSequence Sequence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPositionDockingSensorSequence(out int Required, out LLAxisSequence Sequence);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPositionCarrierSensorSequence(out int Required, out LLAxisSequence Sequence);
        /// <summary>
        /// The native method returns a BSTR, which the marshaller copies into a managed string and
        /// then frees, so the caller owns no native memory afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetValidityFault();
    }

    /// <summary>
    /// Second custom IUnknown interface, so the vtable slot rule for declaration order applies here
    /// as well. Its setters take int or enum arguments; a failing HRESULT from any call surfaces as
    /// an exception.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("407FCE1A-B5B3-4B95-B00E-3C3DA703538E")]
    public interface IMdlLoadLockSimulation
    {
        /// <summary>
        /// Read and write the simulation mode flag as an int; a change is signalled by
        /// EvMdl_LLSimulation_SimulationModeChanged on IMdlLoadLockEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetIsSimulationMode();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSimulationMode([In] int Simulation);
        /// <summary>
        /// The arm and clamp setters take enum values whose members are declared outside this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetArmState([In] enMdlLoadLockArmState State);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetClampState([In] enMdlLoadLockClampState State);
        /// <summary>
        /// Presence setters take an int present flag each, for the carrier on the arm, the carrier
        /// on the stage and the docking station.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCarrierOnArmPresent([In] int present);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCarrierOnStagePresent([In] int present);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDockingStationPresent([In] int present);
        /// <summary>
        /// Button states have both getter and setter; the setters pair with the
        /// ButtonLoadStateChanged and ButtonUnloadStateChanged events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetButtonLoadState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetButtonLoadState([In] int Pressed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetButtonUnloadState();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetButtonUnloadState([In] int Pressed);
        /// <summary>
        /// Four cable setters, one per cable; the vtable slot, not the spelling of the method name,
        /// decides which native method runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCable1Installed([In] int Installed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void setCable2Installed([In] int Installed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCable3Installed([In] int Installed);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCable4Installed([In] int Installed);
        /// <summary>
        /// Power and capsule cover setters each take a single int argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPowerOk([In] int Ok);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCapsuleCoverPresent([In] int present);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCapsuleCoverSensorOk([In] int Ok);
    }

    /// <summary>
    /// Dispatch-only notification interface for general load lock events, identified by the Guid
    /// below. Every member has the same pair of int arguments, an event ID and a data value, and is
    /// matched by DispId when the COM object raises it.
    /// </summary>
    [ComImport, Guid("7C65156E-6235-4742-8732-C2B698B07552"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMdlLoadLockEvents
    {
        /// <summary>
        /// This line holds two members, DispId 1 for the arm state and DispId 2 for the clamp
        /// state; the attribute block at its end belongs to the clamp state declaration on the next
        /// line.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]void EvMdl_LL_ArmStateChanged(int nEventID, int nData);[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void EvMdl_LL_ClampStateChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void EvMdl_LL_CarrierOnArmChanged(int nEventID, int nData);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LL_CarrierOnStageChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void EvMdl_LL_DockingStationChanged(int nEventID, int nData);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LL_OnButtonLoadPressed(int nEventID, int nData);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LL_OnButtonUnloadPressed(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void EvMdl_LL_LedLoadStateChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void EvMdl_LL_LedUnloadStateChanged(int nEventID, int nData);
        /// <summary>
        /// DispIds jump from 9 to 11 here, so no member of this interface answers DispId 10.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLDiagnostic_Cable1Changed(int nEventID, int nData);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLDiagnostic_Cable2Changed(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void EvMdl_LLDiagnostic_Cable3Changed(int nEventID, int nData);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLDiagnostic_Cable4Changed(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        void EvMdl_LLDiagnostic_PowerOkChanged(int nEventID, int nData);
        /// <summary>
        /// DispIds from here on are mostly written in hex: 0x10 is 16 and 0x13 is 19, so the power
        /// supply and motor events fill 16 to 19 in order after 15.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void EvMdl_LLDiagnostic_PowerSupply15VChanged(int nEventID, int nData);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLDiagnostic_PowerSupply5VChanged(int nEventID, int nData);
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLDiagnostic_PowerSupply12VChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void EvMdl_LLDiagnostic_MotorArmStateChanged(int nEventID, int nData);
        /// <summary>
        /// Decimal 20 equals 0x14, so this entry continues the sequence between 0x13 and 0x15.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLDiagnostic_MotorClampStateChanged(int nEventID, int nData);
        /// <summary>
        /// The three simulation events take DispIds 0x15 to 0x17, that is 21 to 23.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLSimulation_SimulationModeChanged(int nEventID, int nData);
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLSimulation_ButtonLoadStateChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        void EvMdl_LLSimulation_ButtonUnloadStateChanged(int nEventID, int nData);
        /// <summary>
        /// The capsule cover events take 0x18 and 0x19, that is 24 and 25.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LL_CapsuleCoverChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        void EvMdl_LLDiagnostic_CapsuleCoverSensorOkChanged(int nEventID, int nData);
        /// <summary>
        /// The last member is DispId 0x1a, which is 26, so the interface covers DispIds 1 to 26
        /// except 10.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EvMdl_LLDiagnostic_FirmwareCheckFailed(int nEventID, int nData);
    }
}
