namespace IomVacuumRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The first half of the type library: the interfaces whose members show in the COM classes of
    /// this part. Their Guids do not show here, so they are declared without ComImport; their members
    /// keep the order of the classes' vtables.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IAirlockPump
    {
        void Start();
        void Stop();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IBufferCycle
    {
        void Run();
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ICryoCycle
    {
        void Run();
        void Start();
        void Abort();
    }

    /// <summary>
    /// The three members that ILevelDewar repeats; coDewarClass implements them twice for that reason.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IDewar
    {
        [return: ComAliasName("IomVacuumRCW.enDewarSensorType")]
        enDewarSensorType GetSensorType();

        [return: ComAliasName("IomVacuumRCW.enDewarLevelStatus")]
        enDewarLevelStatus GetRefrigerantLevelStatus();

        [return: ComAliasName("IomVacuumRCW.enDewarId")]
        enDewarId GetType();
    }

    /// <summary>
    /// VacuumClass shows no member of its own for this interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IVacuumTest
    {
    }

    /// <summary>
    /// The result object of IVacuumChamber.MeasurePressure; no member of it shows in this part.
    /// </summary>
    public interface PressureMeasurementResult
    {
    }

    /// <summary>
    /// The items of IVacuumChamberCollection.
    /// </summary>
    public interface CoVacuumChamber : IVacuumChamber
    {
    }

    /// <summary>
    /// The event interfaces of the classes. The classes show no event of their own, so these hold none.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IAirlockPumpEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IBufferCycleEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ICryoCycleEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDewarEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IVacuumEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IVacuum2Events_Event
    {
        event IVacuum2Events_StateChangedEventHandler StateChanged;

        event IVacuum2Events_ColumnValvesStateChangedEventHandler ColumnValvesStateChanged;
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IVacuumChamber2Events_Event
    {
    }

    /// <summary>
    /// The class interfaces: each joins the main interface of its class (VacuumClass for Vacuum, and
    /// so on) to the events it raises. No CoClass attribute: that needs the Guid, which does not show.
    /// </summary>
    public interface Vacuum : IVacuum, IVacuumEvents_Event
    {
    }

    public interface Vacuum3 : IVacuum3, IVacuum2Events_Event
    {
    }

    public interface VacuumChamber2 : IVacuumChamber2, IVacuumChamber2Events_Event
    {
    }

    public interface coAirlockPump : IAirlockPump, IAirlockPumpEvents_Event
    {
    }

    public interface coBufferCycle : IBufferCycle, IBufferCycleEvents_Event
    {
    }

    public interface coCryoCycle : ICryoCycle, ICryoCycleEvents_Event
    {
    }

    public interface coDewar : IDewar, IDewarEvents_Event
    {
    }

    public interface coVacuum2 : IVacuum2, IVacuum2Events_Event
    {
    }
}
