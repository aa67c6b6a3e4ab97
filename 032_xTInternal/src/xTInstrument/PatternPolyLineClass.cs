/*
 * COM shape object for a polyline, reachable as its own interface, as the general IPatternShape
 * and as Common.IXMLPersist; all members are extern and run inside the COM object created from the
 * class Guid. Clone returns a new IPatternShape, and Load and Save move the shape to and from XML
 * text passed as BSTRs.
 */
namespace xTInstrument {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternPolyLineEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("B0E758F0-F51F-4AA9-9C73-129394455E01")]
    public partial class PatternPolyLineClass : IPatternPolyLine, PatternPolyLine, IPatternPolyLineEvents_Event, IPatternShape, Common.IXMLPersist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPatternShape Clone();
        
        /// <summary>
        /// This explicit implementation gives the IPatternShape slot its own binding, so a Clone
        /// call made through an IPatternShape reference goes through that interface rather than the
        /// public member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternShape.Clone();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}
