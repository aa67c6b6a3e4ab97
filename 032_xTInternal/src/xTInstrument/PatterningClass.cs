/*
 * Reports patterning state from a COM object created from the class Guid; its only member, State,
 * returns the current enPatterningState through an out parameter rather than as a return value.
 */
namespace xTInstrument {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("F67C5F50-A6F8-4880-9298-A31AEFBFD5D0")]
    public class PatterningClass : IPatterning, Patterning {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void State(out enPatterningState State);
    }
}
