/*
 * Declares the entry point for microscope control. Its first interface is dual and hands out the
 * vacuum, beam, stage, scan and video sub-controls, plus mode and call mode properties and
 * Connect/Disconnect. The numbered interfaces 2 to 5 are IUnknown-only and each add accessors for
 * later sub-control versions. Callers reach them by casting the same COM object, which makes the
 * runtime call QueryInterface. Each accessor returns a separate COM object as an interface
 * pointer.
 */
namespace XTLIBLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("8B50627E-8A1D-11D4-A5EE-00B0D03B7B0E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IMicroscopeControl
    {
        
        /// <summary>
        /// The vacuum system control is returned as its own COM object.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        VacSystemControl VacSystemControl();
        
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        BeamControl BeamControl();
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        StageControl StageControl();
        
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ScanControl ScanControl();
        
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        VideoControl VideoControl();
        
        /// <summary>
        /// Mode is one COM property at DispId 6. The getter returns an int, while the setter takes
        /// XTLibMode.
        /// </summary>
        [SpecialNameAttribute()]
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_Mode();
        
        [SpecialNameAttribute()]
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_Mode([In()] [ComAliasNameAttribute("XTLIBLib.XTLibMode")] XTLibMode pvarXTLibMode);
        
        /// <summary>
        /// Call mode here is a separate property from the call modes on the beam interfaces, so
        /// setting it on one object does not touch the others.
        /// </summary>
        [SpecialNameAttribute()]
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_CallMode();
        
        [SpecialNameAttribute()]
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_CallMode([In()] [ComAliasNameAttribute("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);

        /// <summary>
        /// The machine name crosses as a BSTR.
        /// </summary>
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Connect([In()] [MarshalAs(UnmanagedType.BStr)] string strMachineName);

        /// <summary>
        /// Disconnect takes no machine name, so it acts on this object's current connection, not a
        /// named one.
        /// </summary>
        [DispId(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Disconnect();
    }

    /// <summary>
    /// This interface is IUnknown-only and has no DispIds. Calls go through vtable slots in
    /// declaration order, so reordering or inserting members changes which native method runs.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("9F3181E4-6611-4A26-A66D-4B0E1E9658A0")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMicroscopeControl2
    {

        /// <summary>
        /// Returns the second beam control, in the first vtable slot after the IUnknown methods.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        BeamControl2 BeamControl2();

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        StageControl2 StageControl2();
    }

    /// <summary>
    /// Another vtable-only interface, obtained by casting the same object. It adds the second scan
    /// control and third stage control.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B1CE69D1-6668-4B01-8357-4EF07378FBF6")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMicroscopeControl3
    {
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ScanControl2 ScanControl2();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        StageControl3 StageControl3();
    }

    /// <summary>
    /// Another vtable-only interface, which adds the third electron-beam control and the console
    /// control in this slot order.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("2DAC0F8A-2068-4E8B-B942-E31AACF6AD44")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMicroscopeControl4
    {
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ElectronBeamControl3 ElectronBeamControl3();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ConsoleControl ConsoleControl();
    }

    /// <summary>
    /// This vtable-only interface adds the fourth electron-beam control and the second vacuum
    /// system control. The order of declarations must match the native slots.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("94695FAD-6E5F-4BC0-B478-15EAFCF80E77")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMicroscopeControl5
    {
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ElectronBeamControl4 ElectronBeamControl4();
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        VacSystemControl2 VacSystemControl2();
    }
}
