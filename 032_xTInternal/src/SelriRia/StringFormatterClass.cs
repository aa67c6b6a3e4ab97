/*
 * Declares the creatable COM class behind IStringFormatter. Calling new StringFormatterClass()
 * activates the COM object registered under its GUID, and ClassInterfaceType.None means no class
 * interface is generated beyond the listed interfaces.
 */
namespace SelriRia {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [ComImport()]
    [Guid("9A8323F6-D6C6-467F-A42D-7BF213F9417F")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StringFormatterClass : IStringFormatter, StringFormatter {
        
        /// <summary>
        /// Forwards to the native FormatString with the same BSTR and VARIANT marshaling as the
        /// interface declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FormatString([In] [MarshalAs(UnmanagedType.BStr)] string ModuleId, [In] int StringId, [In] [MarshalAs(UnmanagedType.Struct)] object Params);
    }
}
