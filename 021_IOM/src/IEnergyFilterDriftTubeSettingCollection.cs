/*
 * Declares two COM collection views over drift tube settings, each offering an enumerator, a count
 * and an indexer. The dual view returns EnergyFilterDriftTubeSetting items and the vtable-only
 * view returns EnergyFilterDriftTubeSetting2 items. All members are read-only and forward to the
 * COM object. Declaration order defines the call slots, so members must keep their order.
 */
namespace IOM {
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Runtime.CompilerServices;
    
    
    [ComImport]
    [TypeLibType(((short)((TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual) 
                    | TypeLibTypeFlags.FDispatchable)))]
    [Guid("C879A675-75B8-4FD9-97CE-18C8BA3CDB79")]
    public interface IEnergyFilterDriftTubeSettingCollection : IEnumerable {
        
        /// <summary>
        /// The custom marshaler wraps the object's IEnumVARIANT as an IEnumerator. Current is typed
        /// as object, so items need a cast.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.Enumera" +
            "torToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, P" +
            "ublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        
        [IndexerName("Item")]
        [DispId(0)]
        EnergyFilterDriftTubeSetting this[int index] {
            // The returned interface pointer comes back as a runtime-callable wrapper typed
            // EnergyFilterDriftTubeSetting.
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
    
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("BB01FBB9-045B-4565-8628-50DE0D2C4E44")]
    [TypeLibType(((short)(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)))]
    public interface IEnergyFilterDriftTubeSettingCollection2 {
        
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.Enumera" +
            "torToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, P" +
            "ublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IEnumerator GetEnumerator();
        
        /// <summary>
        /// This indexer yields EnergyFilterDriftTubeSetting2, the same type that the
        /// ActiveDriftTubeSettingChanged callbacks receive.
        /// </summary>
        [IndexerName("Item")]
        [DispId(0)]
        EnergyFilterDriftTubeSetting2 this[int index] {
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
