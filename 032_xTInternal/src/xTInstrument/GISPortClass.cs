/*
 * Declares a COM-imported port class whose only method is forwarded to the native object created
 * from the class GUID. Unlike the control classes, it is not partial.
 */
namespace xTInstrument {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("19BC710E-EB67-439B-B70D-70A224E27966")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IGISPortEvents\0")]
    public class GISPortClass : IGISPort, GISPort, IGISPortEvents_Event {

        /// <summary>
        /// [In] on the ref string limits marshalling to the inbound direction, so changes the
        /// native side makes are not copied back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void New(
                        [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Gas);
    }
}
