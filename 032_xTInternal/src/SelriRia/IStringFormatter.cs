/*
 * Declares a dual COM interface with one method, FormatString, which takes a module id, a string
 * id and parameters.
 */
namespace SelriRia {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    
    
    [ComImport()]
    [Guid("8AD00921-E165-4CB7-BF3B-561E0C3EAA53")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IStringFormatter {
        
        /// <summary>
        /// Params is marshaled as a VARIANT, so it can carry any automation-compatible value.
        /// Strings travel in both directions as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatString([In] [MarshalAs(UnmanagedType.BStr)] string ModuleId, [In] int StringId, [In] [MarshalAs(UnmanagedType.Struct)] object Params);
    }
}
