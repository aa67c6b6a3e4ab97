namespace IomStageRCW
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The stage's manual specimen holder loading: holder and cable detection, the holder lists and
    /// the holder selection. Only the members the instrument code calls; the Guids of this library
    /// do not show, so its interfaces are declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IStage
    {
        /// <summary>
        /// Untyped; the caller casts both lists to ISpecimenHolderCollection.
        /// </summary>
        object AvailableSpecimenHolders { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        object SelectableSpecimenHolders { [return: MarshalAs(UnmanagedType.IUnknown)] get; }

        bool IsHolderDetected { get; }

        bool IsCableDetected { get; }

        bool InSelectHolderState { get; }

        bool HolderInserted { [param: In] set; }

        bool CableConnected { [param: In] set; }

        void SelectSpecimenHolder([In, MarshalAs(UnmanagedType.Interface)] SpecimenHolder holder);

        /// <summary>
        /// The holder selected, or null while none is.
        /// </summary>
        SpecimenHolder SelectedSpecimenHolder { [return: MarshalAs(UnmanagedType.Interface)] get; }

        StagePosition Position { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    /// <summary>
    /// The automated holder exchange of a stage, asked for by a cast; no member of it shows in the
    /// callers.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ISpecimenHolderExchange
    {
    }

    /// <summary>
    /// A list of specimen holders, enumerated with foreach.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ISpecimenHolderCollection : IEnumerable
    {
        [DispId(-4)]
        new IEnumerator GetEnumerator();
    }

    /// <summary>
    /// A specimen holder: its name, type, axis type and axis movement.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface ISpecimenHolder
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [ComAliasName("IomStageRCW.enSpecimenHolderType")]
        enSpecimenHolderType Type { [return: ComAliasName("IomStageRCW.enSpecimenHolderType")] get; }

        [ComAliasName("IomStageRCW.enSpecimenHolderAxisType")]
        enSpecimenHolderAxisType AxisType { [return: ComAliasName("IomStageRCW.enSpecimenHolderAxisType")] get; }

        [ComAliasName("IomStageRCW.enSpecimenHolderAxisMovement")]
        enSpecimenHolderAxisMovement AxisMovement { [return: ComAliasName("IomStageRCW.enSpecimenHolderAxisMovement")] get; }
    }

    /// <summary>
    /// The class interface of the holders in the lists, the type the caller enumerates and selects.
    /// </summary>
    public interface SpecimenHolder : ISpecimenHolder
    {
    }

    /// <summary>
    /// A stage position: x, y, z and the alpha and beta tilts, lowercase as the callers use them.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IStagePosition
    {
        double x { get; [param: In] set; }

        double y { get; [param: In] set; }

        double z { get; [param: In] set; }

        double a { get; [param: In] set; }

        double b { get; [param: In] set; }
    }

    /// <summary>
    /// The class interface of StagePositionClass, the type the PositionChanged event carries.
    /// </summary>
    public interface StagePosition : IStagePosition
    {
    }

    /// <summary>
    /// The position object callers create with new: it holds the values it is given.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class StagePositionClass : IStagePosition, StagePosition
    {
        public virtual double x { get; set; }
        public virtual double y { get; set; }
        public virtual double z { get; set; }
        public virtual double a { get; set; }
        public virtual double b { get; set; }
    }

    /// <summary>
    /// The stage's event interface, in the order the instrument code's sink implements it.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IStageEvents
    {
        void StateChanged([In, ComAliasName("IomStageRCW.enStageState")] enStageState state);

        void PositionChanged([In, MarshalAs(UnmanagedType.Interface)] StagePosition position);

        void HolderDetected([In] bool detected);

        void CableDetected([In] bool detected);

        void SelectHolder([In] bool selectHolder);

        void SelectedHolderChanged([In, MarshalAs(UnmanagedType.BStr)] string name);

        void RemoveHolder();

        void ConnectCable();
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IStageEvents_Event
    {
        event IStageEvents_StateChangedEventHandler StateChanged;

        event IStageEvents_PositionChangedEventHandler PositionChanged;

        event IStageEvents_HolderDetectedEventHandler HolderDetected;

        event IStageEvents_CableDetectedEventHandler CableDetected;

        event IStageEvents_SelectHolderEventHandler SelectHolder;

        event IStageEvents_SelectedHolderChangedEventHandler SelectedHolderChanged;

        event IStageEvents_RemoveHolderEventHandler RemoveHolder;

        event IStageEvents_ConnectCableEventHandler ConnectCable;
    }

    [ComVisible(false)]
    public delegate void IStageEvents_StateChangedEventHandler([In, ComAliasName("IomStageRCW.enStageState")] enStageState state);

    [ComVisible(false)]
    public delegate void IStageEvents_PositionChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] StagePosition position);

    [ComVisible(false)]
    public delegate void IStageEvents_HolderDetectedEventHandler([In] bool detected);

    [ComVisible(false)]
    public delegate void IStageEvents_CableDetectedEventHandler([In] bool detected);

    [ComVisible(false)]
    public delegate void IStageEvents_SelectHolderEventHandler([In] bool selectHolder);

    [ComVisible(false)]
    public delegate void IStageEvents_SelectedHolderChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string name);

    [ComVisible(false)]
    public delegate void IStageEvents_RemoveHolderEventHandler();

    [ComVisible(false)]
    public delegate void IStageEvents_ConnectCableEventHandler();

    /// <summary>
    /// The stage's state (none of its values shows in the callers) and the holders' type, axis type
    /// (the tilt axes it has) and axis movement (how the second axis moves).
    /// </summary>
    public enum enStageState
    {
    }

    public enum enSpecimenHolderType
    {
        enSpecimenHolderType_None = 0,
        enSpecimenHolderType_SingleTilt = 1,
        enSpecimenHolderType_DoubleTilt = 2,
        enSpecimenHolderType_LowBackgroundTomography = 3
    }

    public enum enSpecimenHolderAxisType
    {
        enSpecimenHolderAxisType_None = 0,
        enSpecimenHolderAxisType_Alpha = 1,
        enSpecimenHolderAxisType_AlphaBeta = 2
    }

    public enum enSpecimenHolderAxisMovement
    {
        enSpecimenHolderAxisMovement_None = 0,
        enSpecimenHolderAxisMovement_Tilt = 1,
        enSpecimenHolderAxisMovement_Rotation = 2
    }
}
