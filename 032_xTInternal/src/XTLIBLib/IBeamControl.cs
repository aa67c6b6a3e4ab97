/*
 * Declares the dual COM interface for beam control. It hands out the electron-beam sub-control,
 * moves the beam shift as an X/Y pair, reads a shift range and exposes a call mode property.
 */
namespace XTLIBLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("7B34B3E3-8AD9-11D4-A5EF-00B0D03B7B0E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBeamControl
    {
        
        /// <summary>
        /// The sub-control comes back as an interface pointer to a separate COM object. Settings on
        /// it are read and changed there, not through this interface.
        /// </summary>
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        ElectronBeamControl ElectronBeamControl();
        
        /// <summary>
        /// Both values are in/out references that receive the current shift. Callers pass
        /// variables, not literals.
        /// </summary>
        [DispId(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void GetBeamShift([In()] [Out()] ref double pdShiftX, [In()] [Out()] ref double pdShiftY);
        
        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SetBeamShift([In()] double dShiftX, [In()] double dShiftY);
        
        /// <summary>
        /// Only the Y shift range is declared here. The XTLibRange argument picks which range value
        /// is returned.
        /// </summary>
        [SpecialNameAttribute()]
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        double get_BeamShiftYRange([In()] [ComAliasNameAttribute("XTLIBLib.XTLibRange")] XTLibRange varRange);
        
        /// <summary>
        /// The getter and setter share DispId 8 as one COM property. The getter returns a raw int
        /// that callers cast to XTLibCallMode.
        /// </summary>
        [SpecialNameAttribute()]
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int get_CallMode();
        
        [SpecialNameAttribute()]
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void set_CallMode([In()] [ComAliasNameAttribute("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
    }
}
