/*
 * Exposes a registered COM valve object to managed code: creating this class instantiates the COM
 * class with the given GUID, and its extern methods are dispatched by the runtime to that object.
 * Valve events arrive through the IVacuumValveEvents source interface.
 */
using xTInstrument;
namespace Rendario.XT.Instrument.gen {
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Rendario.XT.Instrument.gen.IVacuumValveEvents\x0\x0")]
    [System.Runtime.InteropServices.GuidAttribute("70AD3707-8DBB-46AD-8698-FB11599F1E07")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class VacuumValveClass : VacuumValve, IVacuumValve, IVacuumValveEvents_Event {
        
        /// <summary>
        /// Reports the state through an out parameter, so the caller supplies the variable that
        /// gets filled instead of receiving a return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetState(out VacuumValveState pState);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetIsFreezed(out bool pbFreezed);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern VacuumDeviceColor GetDeviceColor();
    }
}
