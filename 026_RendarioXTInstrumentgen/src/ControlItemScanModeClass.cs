/*
 * Wraps a COM scan-mode control item that also implements the generic IControlItem queries: name,
 * item type, whether it is controllable, changing or abortable, an event-rate limit, expected and
 * time-out times, and an abort. The target is set through SetTargetValue. Every member forwards to
 * the COM object, and changes come in through IControlItemScanModeEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Common.gen;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [Guid("B2C55821-7ACF-40D8-823B-593D2C16855E")]
    [ComSourceInterfaces(typeof(IControlItemScanModeEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ControlItemScanModeClass : IControlItemScanMode, ControlItemScanMode, IControlItemScanModeEvents_Event, IControlItem
    {
        /// <summary>
        /// Without CallType the call passes enCallType_enSynchronous.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetTargetValue([In] enScanMode enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName();

        /// <summary>
        /// This GetType takes no arguments and so hides object.GetType. Through a reference of this
        /// class type it returns enControlItemType; through an object reference the usual
        /// System.Type comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern enControlItemType GetType();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsControllable();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsChanging();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool IsAbortable();

        /// <summary>
        /// GetMaximumNumberOfEvents and SetMaximumNumberOfEvents exchange the same int, which the
        /// setter's parameter names as a per-second count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern int GetMaximumNumberOfEvents();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetMaximumNumberOfEvents([In] int NumberOfEventsPerSecond);

        /// <summary>
        /// GetExpectedChangeTime and GetTimeOutTime both return plain doubles; no unit appears in
        /// the signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetExpectedChangeTime();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern double GetTimeOutTime();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void Abort();
    }
}
