/*
 * Declares an IUnknown-based COM interface with three acquisition callbacks: scan start, scan
 * stop, and a block of float samples tagged with its stream position, sample count and an
 * end-of-recording flag.
 */
namespace Rendario.XT.Instrument.gen {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(256)))]
    [InterfaceType(((short)(1)))]
    [Guid("C09DAE01-E50F-47B2-A473-46823E1ECBEC")]
    [ComImport()]
    public interface IPiaFrequencySpectrumAcquisition {
        
        /// <summary>
        /// Without MarshalAs, the COM interop defaults apply: the bool travels as a VARIANT_BOOL
        /// and the float array as a SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDataChanged(long positionInStream, int sampleCount, bool endOfRecording, float[] dataArray);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScanStarted();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScanStopped();
    }
}
