/*
 * Read-only instrument description exposed by a vtable-only COM interface: every member is a
 * getter, almost all returning text as a BSTR that the runtime turns into a managed string. Calls
 * go by vtable slot in declared order, so the order of these properties must match the native
 * interface exactly. A property added or moved in the middle would shift every later slot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    /// <summary>
    /// Casting a COM object wrapper to this interface triggers QueryInterface for this Guid, which
    /// throws InvalidCastException if the object does not support it.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7E7205A7-CB16-49B9-9D32-FFDFFF737654")]
    public interface IBhvInstrumentInfo
    {
        /// <summary>
        /// The first getter takes the first slot after the three IUnknown methods, and each
        /// following property takes the next slot.
        /// </summary>
        [DispId(1610678272)]
        string SystemType
        {
            // The BStr return attribute makes the marshaler convert the native string and free the
            // native copy. A null BSTR arrives as a null string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678273)]
        string ChamberType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678274)]
        string StageType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678275)]
        string AcquisitionDevice
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678276)]
        string ScanningDevice
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678277)]
        string Accessories
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Source, condenser and final lens details for electrons and ions are separate getters,
        /// one string each, with no structured form.
        /// </summary>
        [DispId(1610678278)]
        string ElectronSource
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678279)]
        string ElectronCondensorOptics
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678280)]
        string ElectronFinalLens
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678281)]
        string IonSource
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678282)]
        string IonCondensorOptics
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678283)]
        string IonFinalLens
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678284)]
        string DNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// The build number and build date arrive as strings, so any numeric or date comparison
        /// needs parsing by the caller.
        /// </summary>
        [DispId(1610678285)]
        string BuildNumber
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678286)]
        string BuildDate
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678287)]
        string InstrumentServerVersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678288)]
        string PumpType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// This is the only non-string member: a bool return, which COM interop marshals by default
        /// as a 16-bit VARIANT_BOOL converted to a managed bool.
        /// </summary>
        [DispId(1610678289)]
        bool ESEMAvailable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(1610678290)]
        string ElectronApertureType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678291)]
        string IonApertureType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678292)]
        string MachineClassification
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Display width and height come back as strings rather than numbers, so callers must parse
        /// them before doing arithmetic and must handle an empty or non-numeric value.
        /// </summary>
        [DispId(1610678293)]
        string DisplayWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(1610678294)]
        string DisplayHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
