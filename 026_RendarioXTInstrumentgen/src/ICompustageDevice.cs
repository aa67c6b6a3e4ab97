/*
 * Declares a vtable-bound COM interface for a stage device: stopping it, reading and homing axes,
 * reading and setting locked axes, and preparing for load and unload. Axis sets travel as
 * CoordinateMask values in both directions, and the slot order fixes the layout.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Rendario.XT.Instrument.gen
{
    #region Interfaces

    /// <summary>
    /// Inteface _ICompustageDevice
    /// UUID: {2701E414-A385-45F5-8DA3-0AC77138662D}
    /// </summary>
    [Guid("2701E414-A385-45F5-8DA3-0AC77138662D")]
    [TypeLibType(256)]
    [InterfaceType(1)]
    [ComImport]
    public interface ICompustageDevice
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        
        /// <summary>
        /// The retval maps directly to a CoordinateMask returned by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        CoordinateMask GetHomedAxes();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        CoordinateMask GetHomeableAxes();
        
        /// <summary>
        /// Takes the axes as a mask of the same type that the two getters above return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void HomeAxes([In]CoordinateMask mask);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        CoordinateMask GetLockedAxes();
        
        /// <summary>
        /// Takes a whole mask rather than a single axis, matching the form that GetLockedAxes
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetLockedAxes([In]CoordinateMask lockedAxes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareForUnload();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrepareForLoad();
    }

    #endregion
}
