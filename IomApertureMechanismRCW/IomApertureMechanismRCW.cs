namespace IomApertureMechanismRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A motorized aperture mechanism of the column: which one it is, its state, enabling it, moving
    /// it in and out, and its apertures (a SAFEARRAY of IAperture) of which one is selected. Only the
    /// members the callers use; the Guids of this library do not show, so they are declared without
    /// ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IApertureMechanism
    {
        [ComAliasName("IomApertureMechanismRCW.enApertureMechanismId")]
        enApertureMechanismId Id { [return: ComAliasName("IomApertureMechanismRCW.enApertureMechanismId")] get; }

        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        [ComAliasName("IomApertureMechanismRCW.enApertureMechanismState")]
        enApertureMechanismState State { [return: ComAliasName("IomApertureMechanismRCW.enApertureMechanismState")] get; }

        bool IsRetractable { get; }

        void Enable();

        void Disable();

        void Insert();

        void Retract();

        object[] Apertures { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UNKNOWN)] get; }

        IAperture SelectedAperture { [return: MarshalAs(UnmanagedType.Interface)] get; }

        void SelectAperture([In, MarshalAs(UnmanagedType.Interface)] IAperture aperture);
    }

    /// <summary>
    /// The aperture mechanism from TEM 7.15 on, which also steps through the preset positions of a
    /// phase plate.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IApertureMechanism2 : IApertureMechanism
    {
        int CurrentPhasePlatePresetPosition { get; }

        void SelectNextPhasePlatePresetPosition();
    }

    /// <summary>
    /// An aperture: its name and diameter (metres).
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IAperture
    {
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }

        double Diameter { get; }
    }

    public enum enApertureMechanismId
    {
        enApertureMechanismId_C1 = 0,
        enApertureMechanismId_C2 = 1,
        enApertureMechanismId_Objective = 2,
        enApertureMechanismId_ObjectivePhasePlate = 3,
        enApertureMechanismId_SelectedArea = 4
    }

    public enum enApertureMechanismState
    {
        enApertureMechanismState_Disabled = 0,
        enApertureMechanismState_Enabling = 1,
        enApertureMechanismState_Retracted = 2,
        enApertureMechanismState_Inserting = 3,
        enApertureMechanismState_Inserted = 4,
        enApertureMechanismState_Retracting = 5,
        enApertureMechanismState_Error = 6
    }
}
