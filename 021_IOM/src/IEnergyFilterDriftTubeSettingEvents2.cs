/*
 * Declares a one-method callback interface that reports a drift tube setting's new double value,
 * plus a delegate with the same parameter.
 */
namespace IOM {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1D84C060-8F34-48F9-A61A-2E336FF421C0")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IEnergyFilterDriftTubeSettingEvents2 {
        
        /// <summary>ValueChanged</summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ValueChanged([In] double Value);
    }
    
    /// <summary>
    /// ComVisible(false) keeps the delegate out of COM type export; its parameter list mirrors
    /// ValueChanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IEnergyFilterDriftTubeSettingEvents2_ValueChangedEventHandler([In] double Value);
}
