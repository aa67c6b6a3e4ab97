/*
 * Declares a dual COM callback interface for acquisition, with scan start and stop notices and
 * blocks of unsigned 32-bit samples. Each block comes with its starting sample index, a count and
 * an end-of-recording flag.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("00270FF8-031F-4CAC-8676-AD9D587F08DF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(256)]
    public interface IEdsEventsAcquisition
    {
        /// <summary>
        /// dataArray has no MarshalAs, so it crosses as a SAFEARRAY, and its element type must
        /// match what the COM side sends.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDataChanged(long sampleStart, int sampleCount, bool endOfRecording, uint[] dataArray);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScanStarted();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnScanStopped();
    }
}
