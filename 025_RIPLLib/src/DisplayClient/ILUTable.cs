/*
 * COM interface derived from IUnknown for a lookup table keyed by a double and holding OLE_COLOR
 * values. It can also extract the table into a CommonImaging.LUT and reset it.
 */
namespace DisplayClient {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///ILUTable Interface
    /// </summary>
    [ComImport()]
    [Guid("091E2BC8-1EAC-4548-9BDB-276E580AA83D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILUTable {
        
        [return: MarshalAs(UnmanagedType.Interface)]
        CommonImaging.LUT ExtractLUT([In()] int Count);
        
        /// <summary>
        /// IndexerName exposes this indexer to COM as LUTEntry; each entry is a uint carrying an
        /// OLE_COLOR.
        /// </summary>
        [IndexerName("LUTEntry")]
        [DispId(11002)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint this[[In()] double x] {
            [return: ComAliasName("stdole.OLE_COLOR")]
            get;
            [param: In()]
            [param: ComAliasName("stdole.OLE_COLOR")]
            set;
        }
        
        void ResetLUT();
    }
}
