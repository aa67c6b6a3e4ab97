/*
 * Declares the dual COM interface for the beam aperture collection. It derives from IEnumerable,
 * so a reference of this type works directly in foreach, and its size comes from Count().
 */
namespace XTLIBLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImportAttribute()]
    [GuidAttribute("7DA548A7-41CD-43FE-A9E3-360EEE1CE893")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IBeamApertures : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// The new modifier hides IEnumerable.GetEnumerator. foreach then uses this COM-marshalled
        /// version at DispId -4, not an unmarshalled one.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [DispId(-4)]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Count is a method here too, so callers write Count().
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        int Count();
    }
}
