/*
 * Declares a dual COM interface that returns spectra over a scene, either for the whole scene, a
 * rectangle or a single point. Each call fills an unsigned 32-bit array named energies and a
 * metadata record through out parameters. The region argument is passed in only.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("51920288-1388-4BDE-BEAA-8BDF661C5EAC")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [ComImport()]
    [TypeLibType(256)]
    public interface IEdsSceneData
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSceneSpectrum(out uint[] energies, out SpectrumMetaData metadata);
        
        /// <summary>
        /// Rectangle is passed in only, so changes the COM side makes to it are not copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetRectangleSpectrum([In()] Rendario.XT.Instrument.gen.MaRectangle Rectangle, out uint[] energies, out SpectrumMetaData metadata);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPointSpectrum([In()] Rendario.XT.Instrument.gen.MaPoint Point, out uint[] energies, out SpectrumMetaData metadata);
    }
}
