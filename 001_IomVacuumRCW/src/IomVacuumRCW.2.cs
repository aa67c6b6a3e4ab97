/*
 * Exposes COM vacuum-system components to managed code: enums whose members keep their implicit
 * values 0, 1, 2 and so on, and ComImport classes whose extern members the runtime forwards to the
 * underlying COM object. Each class is created through the CLSID in its Guid attribute and
 * implements its own interfaces plus an events interface, so callers can invoke methods or
 * subscribe to callbacks. Each __MIDL___ enum has the same members in the same order as one of the
 * en-prefixed enums, so matching members share a numeric value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IomVacuumRCW
{
    /// <summary>
    /// Mirrors enVacuumState member for member. Because values are implicit, reordering or
    /// inserting a member shifts every later value and breaks the match with the COM side; for
    /// example, Ready is 3 in both.
    /// </summary>
    public enum __MIDL___MIDL_itf_IomVacuum_0001_0082_0001
    {
        /// <summary>
        /// Off is 0, the default of an uninitialized field of this type.
        /// </summary>
        enVacuumState_Off,
        enVacuumState_Evacuating,
        enVacuumState_Stopping,
        enVacuumState_Ready,
        enVacuumState_Venting,
        enVacuumState_Vented,
        enVacuumState_Error
    }

    /// <summary>
    /// Same members and order as enColumnValvesState, so Closed is 1 in both.
    /// </summary>
    public enum __MIDL___MIDL_itf_IomVacuum_0001_0082_0002
    {
        enColumnValvesState_NotAllowed,
        enColumnValvesState_Closed,
        enColumnValvesState_Opened
    }

    public enum __MIDL___MIDL_itf_IomVacuum_0001_0082_0003
    {
        enBufferCycleState_NotAllowed,
        enBufferCycleState_Idle,
        enBufferCycleState_Running,
        enBufferCycleState_Postponed,
        enBufferCycleState_Aborting
    }

    public enum __MIDL___MIDL_itf_IomVacuum_0001_0082_0004
    {
        enAirlockTMPState_NotAllowed,
        enAirlockTMPState_Stopped,
        enAirlockTMPState_Starting,
        enAirlockTMPState_Running,
        enAirlockTMPState_Stopping
    }

    /// <summary>
    /// Same members and order as enDewarId: Autoloader 0, Column 1, Helium 2, ColdTrap 3, Edx 4.
    /// </summary>
    public enum __MIDL___MIDL_itf_IomVacuum_0001_0082_0005
    {
        enDewar_Autoloader,
        enDewar_Column,
        enDewar_Helium,
        enDewar_ColdTrap,
        enDewar_Edx
    }

    public enum __MIDL___MIDL_itf_IomVacuum_0001_0082_0006
    {
        enDewarSensorType_Level,
        enDewarSensorType_Threshold
    }

    public enum __MIDL___MIDL_itf_IomVacuum_0001_0082_0007
    {
        enDewarLevelStatus_Unknown,
        enDewarLevelStatus_Low,
        enDewarLevelStatus_OK,
        enDewarLevelStatus_High
    }

    public enum __MIDL___MIDL_itf_IomVacuum_0001_0087_0001
    {
        enCryoCycleState_NotAllowed,
        enCryoCycleState_Available,
        enCryoCycleState_Running,
        enCryoCycleState_RunningDelay,
        enCryoCycleState_RunningIGPsOff,
        enCryoCycleState_Stopping
    }

    public enum __MIDL___MIDL_itf_IomVacuum_0001_0087_0002
    {
        enAutoCryoCycleState_Idle,
        enAutoCryoCycleState_CountdownStarted,
        enAutoCryoCycleState_CountdownAborted,
        enAutoCryoCycleState_CountdownFinished
    }

    public enum __MIDL___MIDL_itf_IomVacuum_0001_0092_0001
    {
        enHolderInsertionType_Regular,
        enHolderInsertionType_CryoOrOutgassing
    }

    public enum __MIDL___MIDL_itf_IomVacuum_0001_0092_0002
    {
        enHolderInsertionState_NotAllowed,
        enHolderInsertionState_Available,
        enHolderInsertionState_Running
    }

    /// <summary>
    /// Has a single member with value 0, matching enVacuumErrorType.
    /// </summary>
    public enum __MIDL___MIDL_itf_IomVacuum_0001_0101_0001
    {
        enVacuumErrorType_SpecimenLoadingCycleFailed
    }

    /// <summary>
    /// With ComImport, constructing this class activates the COM class whose CLSID is in the Guid
    /// attribute. ClassInterfaceType.None means no class interface is exposed, so the COM side is
    /// reached through the implemented interfaces. In the ComSourceInterfaces string, each event
    /// interface name ends in a null character and the list ends with a second null.
    /// </summary>
    [Guid("31658F52-5E52-46B9-9957-5642DF35BB3D")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IomVacuumRCW.IAirlockPumpEvents\0\0")]
    [ComImport]
    public class coAirlockPumpClass : IAirlockPump, coAirlockPump, IAirlockPumpEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        /// <summary>
        /// InternalCall with extern means there is no managed body; the call goes straight to the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
    }

    /// <summary>
    /// Exposes only Run directly; anything else comes through the implemented interfaces or the
    /// event interface.
    /// </summary>
    [Guid("7F37941E-CB86-474A-BA31-AD868FAF5DE6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IomVacuumRCW.IBufferCycleEvents\0\0")]
    [ComImport]
    public class coBufferCycleClass : IBufferCycle, coBufferCycle, IBufferCycleEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run();
    }

    /// <summary>
    /// Run, Start and Abort are three separate calls into the COM object; nothing here enforces any
    /// order between them.
    /// </summary>
    [Guid("73813D42-2DC8-4E6B-9D82-2408208B5DCE")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IomVacuumRCW.ICryoCycleEvents\0\0")]
    [ComImport]
    public class coCryoCycleClass : ICryoCycle, coCryoCycle, ICryoCycleEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Run();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Abort();
    }

    /// <summary>
    /// Implements both IDewar and ILevelDewar, and gives ILevelDewar its own explicit entries for
    /// three of the methods. The method that runs therefore depends on whether the caller holds a
    /// class reference or an ILevelDewar reference.
    /// </summary>
    [Guid("123BF7C3-1201-47EC-B401-C22473E234E1")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IomVacuumRCW.IDewarEvents\0\0")]
    [ComImport]
    public class coDewarClass : IDewar, coDewar, IDewarEvents_Event, ILevelDewar
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("IomVacuumRCW.enDewarSensorType")]
        public virtual extern enDewarSensorType GetSensorType();
        /// <summary>
        /// Returns a value from the shared numbering of enDewarLevelStatus, so Unknown is 0 and
        /// High is 3.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("IomVacuumRCW.enDewarLevelStatus")]
        public virtual extern enDewarLevelStatus GetRefrigerantLevelStatus();
        /// <summary>
        /// This GetType hides System.Object.GetType. Calling GetType() on a coDewarClass reference
        /// returns an enDewarId, not a System.Type; to get the runtime type, first cast the
        /// reference to object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("IomVacuumRCW.enDewarId")]
        public virtual extern enDewarId GetType();
        /// <summary>
        /// Explicit implementation: reachable only through an ILevelDewar reference, never as a
        /// public member of the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("IomVacuumRCW.enDewarSensorType")]
        extern enDewarSensorType ILevelDewar.GetSensorType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("IomVacuumRCW.enDewarLevelStatus")]
        extern enDewarLevelStatus ILevelDewar.GetRefrigerantLevelStatus();
        /// <summary>
        /// Explicit ILevelDewar version of GetType, so an ILevelDewar reference gets the dewar id
        /// and not System.Object.GetType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("IomVacuumRCW.enDewarId")]
        extern enDewarId ILevelDewar.GetType();
        /// <summary>
        /// Returns a raw double from the COM object; no range or unit is applied on the managed
        /// side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetRefrigerantLevel();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double GetRemainingTime();
    }

    /// <summary>
    /// Unlike the other classes, this one declares its events on the class itself, so handlers can
    /// be attached directly to a coVacuum2Class reference.
    /// </summary>
    [Guid("FDF5F82D-D6A6-488B-8E61-DC23BF7DC685")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("IomVacuumRCW.IVacuum2Events\0\0")]
    [ComImport]
    public class coVacuum2Class : IVacuum2, coVacuum2, IVacuum2Events_Event
    {
        /// <summary>
        /// Attaching a handler subscribes through the COM event source listed in
        /// ComSourceInterfaces; the handler runs when the COM object raises the callback.
        /// </summary>
        public virtual extern event IVacuum2Events_StateChangedEventHandler StateChanged;
        public virtual extern event IVacuum2Events_ColumnValvesStateChangedEventHandler ColumnValvesStateChanged;
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Evacuate();
        /// <summary>
        /// OpenColumnValves and CloseColumnValves are separate calls, and their outcome is reported
        /// through ColumnValvesStateChanged, not through a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void OpenColumnValves();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CloseColumnValves();
    }

    /// <summary>
    /// The named form used in interface signatures; its values match the corresponding __MIDL___
    /// enum, so Running is 3 in both.
    /// </summary>
    public enum enAirlockTMPState
    {
        enAirlockTMPState_NotAllowed,
        enAirlockTMPState_Stopped,
        enAirlockTMPState_Starting,
        enAirlockTMPState_Running,
        enAirlockTMPState_Stopping
    }

    public enum enAutoCryoCycleState
    {
        enAutoCryoCycleState_Idle,
        enAutoCryoCycleState_CountdownStarted,
        enAutoCryoCycleState_CountdownAborted,
        enAutoCryoCycleState_CountdownFinished
    }

    public enum enBufferCycleState
    {
        enBufferCycleState_NotAllowed,
        enBufferCycleState_Idle,
        enBufferCycleState_Running,
        enBufferCycleState_Postponed,
        enBufferCycleState_Aborting
    }

    public enum enColumnValvesState
    {
        enColumnValvesState_NotAllowed,
        enColumnValvesState_Closed,
        enColumnValvesState_Opened
    }

    public enum enCryoCycleState
    {
        enCryoCycleState_NotAllowed,
        enCryoCycleState_Available,
        enCryoCycleState_Running,
        enCryoCycleState_RunningDelay,
        enCryoCycleState_RunningIGPsOff,
        enCryoCycleState_Stopping
    }

    /// <summary>
    /// The dewar identifier returned by both GetType methods of coDewarClass.
    /// </summary>
    public enum enDewarId
    {
        enDewar_Autoloader,
        enDewar_Column,
        enDewar_Helium,
        enDewar_ColdTrap,
        enDewar_Edx
    }

    public enum enDewarLevelStatus
    {
        enDewarLevelStatus_Unknown,
        enDewarLevelStatus_Low,
        enDewarLevelStatus_OK,
        enDewarLevelStatus_High
    }

    public enum enDewarSensorType
    {
        enDewarSensorType_Level,
        enDewarSensorType_Threshold
    }

    /// <summary>
    /// Has no __MIDL___ twin in this namespace. Values run from NotConnected 0 to Disabling 4.
    /// </summary>
    public enum enGaugeState
    {
        enGaugeState_NotConnected,
        enGaugeState_Disabled,
        enGaugeState_Enabling,
        enGaugeState_Measuring,
        enGaugeState_Disabling
    }

    public enum enHolderInsertionState
    {
        enHolderInsertionState_NotAllowed,
        enHolderInsertionState_Available,
        enHolderInsertionState_Running
    }

    public enum enHolderInsertionType
    {
        enHolderInsertionType_Regular,
        enHolderInsertionType_CryoOrOutgassing
    }

    /// <summary>
    /// Undefined is 0, so a default value of this type reads as Undefined and not as Low.
    /// </summary>
    public enum enTripInterval
    {
        enTripInterval_Undefined,
        enTripInterval_Low,
        enTripInterval_LowMedium,
        enTripInterval_MediumHigh,
        enTripInterval_High
    }

    /// <summary>
    /// Only two values: Delay 0 and Continue 1.
    /// </summary>
    public enum enVacuumActionResultTest
    {
        enVacuumActionResultTest_Delay,
        enVacuumActionResultTest_Continue
    }

    /// <summary>
    /// Has no __MIDL___ twin. VentRequested is last with value 5, so it is numerically above Vented
    /// even though it names an earlier request.
    /// </summary>
    public enum enVacuumChamberState
    {
        enVacuumChamberState_Unknown,
        enVacuumChamberState_Evacuating,
        enVacuumChamberState_Evacuated,
        enVacuumChamberState_Venting,
        enVacuumChamberState_Vented,
        enVacuumChamberState_VentRequested
    }

    public enum enVacuumErrorType
    {
        enVacuumErrorType_SpecimenLoadingCycleFailed
    }

    /// <summary>
    /// The value type StateChanged events and IVacuum2 calls are expected to use; Error is 6, the
    /// highest value.
    /// </summary>
    public enum enVacuumState
    {
        enVacuumState_Off,
        enVacuumState_Evacuating,
        enVacuumState_Stopping,
        enVacuumState_Ready,
        enVacuumState_Venting,
        enVacuumState_Vented,
        enVacuumState_Error
    }
}
