/*
 * COM object for a general pattern shape that exposes Clone through a runtime-bound extern method
 * and raises the events of IPatternShapeEvents_Event; COM creates the object itself from the class
 * Guid.
 */
namespace xTInstrument {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternShapeEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("CCCDE144-4A76-4EFA-8ABE-4B53D13C38F8")]
    public partial class PatternShapeClass : IPatternShape, PatternShape, IPatternShapeEvents_Event {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPatternShape Clone();
    }
}
