/*
 * Declares a dual COM callback interface for trace acquisition. It has scan start and stop notices
 * and data blocks of unsigned 64-bit values, each given with a start sample, a count and an
 * end-of-recording flag.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("FCEA98F0-5647-4138-BD98-6ACEAB8D1201")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(256)]
    public interface IEdsTraceAcquisition
    {
        /// <summary>
        /// The ulong element type must match the SAFEARRAY sent by the COM side, or marshaling
        /// throws a type-mismatch exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDataChanged(long sampleStart, int sampleCount, bool endOfRecording, ulong[] dataArray);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScanStarted();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScanStopped();
    }
}
