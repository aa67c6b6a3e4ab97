namespace DisplayClient {
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///ILayers Interface
    /// </summary>
    [ComImport()]
    [Guid("1A4D5CE4-CDD4-44EA-9B83-FE8DF2E2D5CB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ILayers : IEnumerable {
        
        /// <summary>
        ///DISPATCH PROPERTY: Read Only
        ///Property of the LayerCollection Class
        /// </summary>
        [DispId(1)]
        int Count {
            // The getter carries the same DispId as the property.
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard new-enum member. The custom marshaler turns the returned
        /// enumerator into a managed IEnumerator, so foreach works on the collection. The new
        /// modifier hides the IEnumerable member in favour of this marshalled one.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Cust" +
            "omMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a" +
            "")]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        ///DISPATCH PROPERTY: Read Only
        ///Property of the LayerCollection Class
        ///Return an element in the collection given its index.
        /// </summary>
        [DispId(0)]
        ILayer this[[In()] int index] {
            // DispId 0 makes this the default member, so late-bound callers can index the
            // collection directly.
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
