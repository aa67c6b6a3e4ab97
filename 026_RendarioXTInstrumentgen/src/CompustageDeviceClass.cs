/*
 * Exposes a COM stage device to managed code. Through it a caller can stop the stage, home and
 * lock axes chosen by CoordinateMask bits, and prepare for load or unload. Each extern member
 * forwards to the COM object, and device events arrive through ICompustageDeviceEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CF297083-065F-445C-B408-45895CE11609")]
    [ComSourceInterfaces(typeof(ICompustageDeviceEvents))]
    [ComImport]
    public partial class CompustageDeviceClass : ICompustageDevice, CompustageDevice, ICompustageDeviceEvents_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Stop();

        /// <summary>
        /// GetHomedAxes and GetHomeableAxes return axis sets as CoordinateMask bits. To test one
        /// axis, use a bitwise AND, for example (mask &amp; CoordinateMask.axis_z) != 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern CoordinateMask GetHomedAxes();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern CoordinateMask GetHomeableAxes();

        /// <summary>
        /// The mask may combine several axes: axis_x | axis_y passes 0x03.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void HomeAxes([In] CoordinateMask mask);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern CoordinateMask GetLockedAxes();

        /// <summary>
        /// SetLockedAxes takes one mask value with the same bit layout that GetLockedAxes returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetLockedAxes([In] CoordinateMask lockedAxes);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PrepareForUnload();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void PrepareForLoad();
    }
}
