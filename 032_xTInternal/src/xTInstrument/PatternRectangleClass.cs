/*
 * COM rectangle shape implementing its own interface, the general IPatternShape,
 * IPatternRectangleBase and Common.IXMLPersist; each extern member runs in the COM object created
 * from the class Guid. Clone is declared three times. The public one serves the class's own
 * interfaces, and the two explicit ones give IPatternShape and IPatternRectangleBase their own
 * bindings, so a call through either reference goes through that interface. Load and Save exchange
 * the shape as XML text in BSTR form.
 */
namespace xTInstrument {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternRectangleEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("0567B1F7-2F20-437A-9A70-DBF98C4CE2EE")]
    public class PatternRectangleClass : IPatternRectangle, PatternRectangle, IPatternRectangleEvents_Event, IPatternShape, IPatternRectangleBase, Common.IXMLPersist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPatternShape Clone();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        extern IPatternShape IPatternShape.Clone();
        
        /// <summary>
        /// Needed alongside the IPatternShape binding because IPatternRectangleBase declares its
        /// own Clone; both return IPatternShape.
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
