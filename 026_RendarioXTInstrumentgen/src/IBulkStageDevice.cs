/*
 * Controls a bulk stage through an IUnknown vtable. It can stop motion, home a chosen set of axes,
 * and read and write which axes are locked, with each axis set passed as a CoordinateMask value.
 * Binding is by slot, so reordering these six declarations would send calls to the wrong COM
 * method.
 */
namespace Rendario.XT.Instrument.gen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [TypeLibType(((short)(256))), Guid("b5674867-9d1d-475b-822f-bf2207a857a9")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBulkStageDevice
    {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Rendario.XT.Instrument.gen.CoordinateMask GetHomedAxes();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Rendario.XT.Instrument.gen.CoordinateMask GetHomeableAxes();
        
        /// <summary>
        /// The axes to home are given as a single mask rather than one call per axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void HomeAxes([In()] Rendario.XT.Instrument.gen.CoordinateMask mask);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        Rendario.XT.Instrument.gen.CoordinateMask GetLockedAxes();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLockedAxes([In()] Rendario.XT.Instrument.gen.CoordinateMask lockedAxes);
    }
}
