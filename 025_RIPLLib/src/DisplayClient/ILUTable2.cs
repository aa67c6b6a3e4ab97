/*
 * COM interface derived from IUnknown with one read-write property that gets or replaces a
 * CommonImaging.ILUT2 object, marshalled as an interface pointer in both directions.
 */
namespace DisplayClient {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///ILUTable2 Interface
    /// </summary>
    [ComImport()]
    [Guid("DE7C9FB6-0035-4A31-B2A5-F7C2AE841EC6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILUTable2 {
        
        [DispId(12001)]
        CommonImaging.ILUT2 LUT {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [param: In()]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
