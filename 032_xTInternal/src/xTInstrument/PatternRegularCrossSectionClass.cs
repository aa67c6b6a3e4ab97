/*
 * COM shape object that implements its own interface, IPatternShape, IPatternRectangleBase and
 * Common.IXMLPersist, with every extern member forwarded by the runtime to the object created from
 * the class Guid. As in PatternRectangleClass, Clone has a public form plus explicit bindings for
 * IPatternShape and IPatternRectangleBase, so the call goes through whichever interface the caller
 * holds. Load and Save read and write the shape as XML text passed as BSTRs, and events come
 * through IPatternRegularCrossSectionEvents_Event.
 */
namespace xTInstrument {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternRegularCrossSectionEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("B4732ED1-0A91-462E-9832-579F9F728186")]
    public class PatternRegularCrossSectionClass : IPatternRegularCrossSection, PatternRegularCrossSection, IPatternRegularCrossSectionEvents_Event, IPatternShape, IPatternRectangleBase, Common.IXMLPersist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPatternShape Clone();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternShape.Clone();
        
        /// <summary>
        /// IPatternRectangleBase declares a Clone of its own, so it needs this binding in addition
        /// to the IPatternShape one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternRectangleBase.Clone();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Load([System.Runtime.InteropServices.InAttribute(), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Save([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string xmlString);
    }
}
