/*
 * COM shape object for a polygon, usable as its own interface, as IPatternShape and as
 * Common.IXMLPersist; every member is extern and forwarded by the runtime to the COM object named
 * by the class Guid. Clone hands back a copy as IPatternShape, and Load and Save exchange the
 * polygon as XML text marshaled as BSTRs.
 */
namespace xTInstrument {
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IPatternPolygonEvents\0")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("8D409946-E2BB-44E9-BA41-BB0EFCB9CA64")]
    public class PatternPolygonClass : IPatternPolygon, PatternPolygon, IPatternPolygonEvents_Event, IPatternShape, Common.IXMLPersist {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IPatternShape Clone();
        
        /// <summary>
        /// Binds IPatternShape.Clone separately, so a call through an IPatternShape reference goes
        /// through that interface instead of the public Clone above.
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
