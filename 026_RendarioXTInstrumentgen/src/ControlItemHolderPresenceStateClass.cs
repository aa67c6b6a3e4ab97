/*
 * Wraps a COM control item whose target is an enTransferObjectPresence state. SetTargetValue
 * forwards it, and updates arrive through IControlItemHolderPresenceStateEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Common.gen;

namespace Rendario.XT.Instrument.gen
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IControlItemHolderPresenceStateEvents))]
    [Guid("812158D0-EF5E-49D6-87E7-29575D448E13")]
    [ComImport]
    public class ControlItemHolderPresenceStateClass : IControlItemHolderPresenceState, ControlItemHolderPresenceState, IControlItemHolderPresenceStateEvents_Event
    {
        /// <summary>
        /// State is passed as given; CallType falls back to enCallType_enSynchronous when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enTransferObjectPresence State, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
