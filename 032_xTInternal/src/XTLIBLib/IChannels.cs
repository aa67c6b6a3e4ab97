/*
 * Declares the dual COM interface for the channel collection. It derives from IEnumerable so
 * foreach works, and its size comes from Count().
 */
namespace XTLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("6D8F99D0-CC5B-11D4-A640-00B0D03B7B0E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IChannels : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The new modifier replaces IEnumerable.GetEnumerator with the DispId -4 version, whose
        /// enumerator the custom marshaler converts for .NET.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Count is a method, not a property, and the value comes from the native object.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Count();
    }
}
