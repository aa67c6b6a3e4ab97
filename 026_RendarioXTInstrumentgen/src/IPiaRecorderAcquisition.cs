/*
 * Declares an IUnknown-based COM interface with three recorder callbacks: scan start, scan stop,
 * and a block of ushort samples tagged with its first sample index, sample count and an
 * end-of-recording flag.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(256)))]
    [InterfaceType(((short)(1)))]
    [Guid("329460E0-3BF2-406B-B388-E8C946C14910")]
    [ComImport()]
    public interface IPiaRecorderAcquisition {
        
        /// <summary>
        /// By the default COM interop rules, the bool is marshaled as a VARIANT_BOOL and the ushort
        /// array as a SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDataChanged(long sampleStart, int sampleCount, bool endOfRecording, ushort[] dataArray);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScanStarted();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScanStopped();
    }
}
