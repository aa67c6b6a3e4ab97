/*
 * Declares a vtable-only callback interface that reports energy filter state changes, and one
 * delegate per callback with a matching signature. Each callback takes the new value: a bool flag,
 * a double, an EnergyFilterMode, or a COM interface for an aperture, a dispersion, a drift tube
 * setting, a magnification or a collection. The interface is IUnknown-based, so the order of its
 * fourteen methods sets their vtable slots. The caller's layout and this declaration must match
 * method for method. PreserveSig keeps each signature as written, so no HRESULT is checked or
 * turned into an exception.
 */
namespace IOM {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// FOleAutomation marks the interface as using only automation types. The bool parameters here
    /// marshal as VARIANT_BOOL by default.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("40F8DC10-3197-497D-96E3-EA53DEFD9470")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnergyFilterEvents2 {
        
        /// <summary>IsAvailableChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IsAvailableChanged([In] bool IsAvailable);
        
        /// <summary>ModeChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ModeChanged([In] [ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);
        
        /// <summary>ApertureChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ApertureChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterAperture2 pIEnergyFilterAperture);
        
        /// <summary>DispersionChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DispersionChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);
        
        /// <summary>ActiveDriftTubeSettingChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ActiveDriftTubeSettingChanged([In] [MarshalAs(UnmanagedType.Interface)] EnergyFilterDriftTubeSetting2 pIEnergyFilterDriftTubeSetting);
        
        /// <summary>SupportedDispersionsChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SupportedDispersionsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersionCollection2 pIEnergyFilterDispersionCollection);
        
        /// <summary>IlluminateDetectorUniformlyChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IlluminateDetectorUniformlyChanged([In] bool IlluminateDetectorUniformlyChanged);
        
        /// <summary>SupportsIlluminateDetectorUniformlyChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SupportsIlluminateDetectorUniformlyChanged([In] bool SupportsIlluminateDetectorUniformly);
        
        /// <summary>PrismEnergyShiftChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PrismEnergyShiftChanged([In] double Value);
        
        /// <summary>HighTensionEnergyShiftChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HighTensionEnergyShiftChanged([In] double Value);
        
        /// <summary>SupportedMagnificationsChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SupportedMagnificationsChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnificationCollection2 pICollection);
        
        /// <summary>MagnificationChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MagnificationChanged([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);
        
        /// <summary>HighTensionEnergyShiftIsAvailableChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HighTensionEnergyShiftIsAvailableChanged([In] bool IsAvailable);
        
        /// <summary>HighTensionEnergyShiftSettled</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HighTensionEnergyShiftSettled([In] double energyShift);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate and the ones after it out of COM. Each delegate copies
    /// the parameter list and marshaling of the callback whose name it ends with.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_IsAvailableChangedEventHandler([In] bool IsAvailable);
    
    /// <summary>
    /// ComAliasName only records the type library alias of the parameter; the mode still travels as
    /// the enum's integer value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_ModeChangedEventHandler([In] [ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);
    
    /// <summary>
    /// Through MarshalAs Interface, the handler receives a runtime-callable wrapper around the
    /// sender's IEnergyFilterAperture2 pointer.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_ApertureChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterAperture2 pIEnergyFilterAperture);
    
    /// <summary>
    /// The argument uses the vtable-only IEnergyFilterDispersion2 view, which exposes only its
    /// Name, Dispersion and SlitInFocus getters.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_DispersionChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);
    
    /// <summary>
    /// The active setting arrives typed as EnergyFilterDriftTubeSetting2, the type that the second
    /// drift tube collection's indexer returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_ActiveDriftTubeSettingChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] EnergyFilterDriftTubeSetting2 pIEnergyFilterDriftTubeSetting);
    
    /// <summary>
    /// The argument is a collection, so a handler reads its Count and indexer to get the
    /// dispersions it holds.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_SupportedDispersionsChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersionCollection2 pIEnergyFilterDispersionCollection);
    
    /// <summary>
    /// Despite its name, the parameter carries the flag's value itself, as a bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_IlluminateDetectorUniformlyChangedEventHandler([In] bool IlluminateDetectorUniformlyChanged);
    
    /// <summary>
    /// This delegate carries the Supports flag, unlike the previous one, which carries the setting;
    /// both take a single bool.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_SupportsIlluminateDetectorUniformlyChangedEventHandler([In] bool SupportsIlluminateDetectorUniformly);
    
    /// <summary>
    /// Has the same double signature as the next delegate, but the two are distinct types, so one
    /// cannot be assigned where the other is expected.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_PrismEnergyShiftChangedEventHandler([In] double Value);
    
    /// <summary>
    /// Takes a single double named Value; no unit is declared for it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_HighTensionEnergyShiftChangedEventHandler([In] double Value);
    
    /// <summary>
    /// The magnifications arrive as a wrapped IEnergyFilterMagnificationCollection2 pointer.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_SupportedMagnificationsChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnificationCollection2 pICollection);
    
    /// <summary>
    /// Carries a single IEnergyFilterMagnification2 entry, the one-item counterpart of the
    /// collection in the previous delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_MagnificationChangedEventHandler([In] [MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);
    
    /// <summary>
    /// Uses the same parameter name as the first delegate, but it is a separate type tied to the
    /// high-tension availability callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_HighTensionEnergyShiftIsAvailableChangedEventHandler([In] bool IsAvailable);
    
    /// <summary>
    /// Matches the last callback in vtable order; the shift value arrives as the energyShift
    /// double.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterEvents2_HighTensionEnergyShiftSettledEventHandler([In] double energyShift);
}
