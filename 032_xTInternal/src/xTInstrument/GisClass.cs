/*
 * Lets the native collection behind a COM-imported class be used with foreach by declaring
 * IEnumerable.
 */
namespace xTInstrument {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    

    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1FC2EF04-FE2D-4B60-B37C-64D6895D529B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class GisClass : IGIS, Gis, System.Collections.IEnumerable {

        /// <summary>
        /// Dispatch id -4 is the standard COM new-enum member. The custom marshaler wraps the
        /// native IEnumVARIANT as a managed IEnumerator, so each element arrives as an object that
        /// must be cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
    }
}
