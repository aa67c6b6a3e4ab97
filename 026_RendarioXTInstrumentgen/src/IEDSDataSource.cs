/*
 * Declares a dual COM interface for driving a data source with start, stop and reset calls and for
 * reading its current spectrum. No dispatch IDs are given, so early-bound callers reach these
 * methods by slot order, and reordering them would send calls to the wrong method.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("D0C9DF4F-D453-45CD-822F-E0FEADE1665A")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(256)]
    public interface IEDSDataSource
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        SpectrumData GetSpectrum();
    }
}
