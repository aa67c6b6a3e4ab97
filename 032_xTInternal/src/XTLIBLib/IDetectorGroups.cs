/*
 * Declares the dual COM interface for the detector-group collection. It is enumerable through
 * foreach and counted with Count(), following the same pattern as the channel collection.
 */
namespace XTLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("FF084690-945C-11D4-A5F8-00B0D03B7B0E")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IDetectorGroups : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// This hides the inherited GetEnumerator so the marshalled DispId -4 enumerator is the one
        /// foreach uses.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The count comes from the native side on each call.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Count();
    }
}
