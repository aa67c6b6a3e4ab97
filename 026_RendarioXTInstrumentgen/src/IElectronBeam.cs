/*
 * Extends the beam interface with electron beam queries: an expected beam diameter computed on the
 * COM side from HV, spot and aperture diameter, validity checks for a target HV or WD, and UHR
 * mode limits. Results come back either as a return value or through out parameters.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [GuidAttribute("F28C4B6D-E137-45BD-BEE8-EB076F59A20C")]
    [ComConversionLoss()]
    [ComImport()]
    [TypeLibType(4160)]
    public interface IElectronBeam : xTInstrument.ICPBeam
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [SpecialName()]
        [DispId(24)]
        double get_ExpectedBeamDiameter([In()] double HV, [In()] double Spot, [In()] double ApertureDiameter);
        
        /// <summary>
        /// The answer comes back through the ValidHV out flag rather than a return value, so
        /// callers must read ValidHV after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(41)]
        void IsValidTargetHV([In()] double HV, out bool ValidHV);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(42)]
        void IsValidTargetWD([In()] double wd, out bool ValidWD);
        
        /// <summary>
        /// One HV input yields two outputs, MaxHV and MinWD. UHRModeWDLimits below takes a WD
        /// instead and returns the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(43)]
        void UHRModeHVLimits([In()] double HV, out double MaxHV, out double MinWD);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(44)]
        void UHRModeWDLimits([In()] double wd, out double MaxHV, out double MinWD);
    }
}
