/*
 * Declares a COM-imported coclass. Creating it with new asks COM for the native object registered
 * under the class GUID. Both methods are extern InternalCall stubs, so each call is marshalled
 * straight to that object and no managed logic runs.
 */
namespace xTInstrument {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0D91CFD5-8000-4136-A5D8-DEC619BA741D")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IFibSourceHeatEvents\0")]
    public partial class FibSourceHeatClass : IFibSourceHeat, FibSourceHeat, IFibSourceHeatEvents_Event {

        /// <summary>
        /// Returns its answer only through the out flag. The call type goes to the native object as
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void HeatSourceIfNeeded(
                        out bool bHeat, 
                        [System.Runtime.InteropServices.InAttribute()] Common.enCallType eCallType);

        /// <summary>
        /// The single result comes back through the out double; the method itself returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void TimeRemainingBeforeHeat(
                        out double TimeRemainingSeconds);
    }
}
