/*
 * Declares two COM collection views over dispersion entries, each with an enumerator, a count and
 * an indexer. The dual view returns IEnergyFilterDispersion items; the vtable-only view returns
 * IEnergyFilterDispersion2 items. In both, GetEnumerator turns the object's COM enumerator into a
 * managed IEnumerator, so foreach works in managed code.
 */
namespace IOM {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.CompilerServices;
    
    
    [ComImport]
    [TypeLibType(((short)((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual) 
                    | TypeLibTypeFlags.FDispatchable)))]
    [Guid("755CD632-68F2-4DE4-A126-733D00FD2AD6")]
    public interface IEnergyFilterDispersionCollection : IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM that late-bound clients ask for an enumerator.
        /// The new modifier hides IEnumerable.GetEnumerator, so calls reach this COM-backed member.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.Enumera" +
            "torToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, P" +
            "ublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        
        /// <summary>
        /// DispId 0 makes the indexer the default member. IndexerName keeps its property name as
        /// Item for COM and for other .NET languages.
        /// </summary>
        [IndexerName("Item")]
        [DispId(0)]
        IEnergyFilterDispersion this[int index] {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1)]
        int Count {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Does not derive from IEnumerable, but its public GetEnumerator is still enough for C#
    /// foreach. The DispIds here do not affect calls made through the vtable.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5380A168-5DAF-4F41-8950-D3DAF4A23C58")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)))]
    public interface IEnergyFilterDispersionCollection2 {
        
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.Enumera" +
            "torToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, P" +
            "ublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        
        [IndexerName("Item")]
        [DispId(0)]
        IEnergyFilterDispersion2 this[int index] {
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(1)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
