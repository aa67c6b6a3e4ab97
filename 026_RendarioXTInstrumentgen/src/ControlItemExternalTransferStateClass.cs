/*
 * Wraps a COM control item whose target is an enLoadlockExternalExchange state. SetTargetValue
 * forwards it, and updates come through IControlItemExternalTransferStateEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Common.gen;

namespace Rendario.XT.Instrument.gen
{
    [Guid("7BEE94D2-9656-426E-BE2B-08E5B3080842")]
    [ComSourceInterfaces(typeof(IControlItemExternalTransferStateEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ControlItemExternalTransferStateClass : IControlItemExternalTransferState, ControlItemExternalTransferState, IControlItemExternalTransferStateEvents_Event
    {
        /// <summary>
        /// State goes to the COM object unchanged; omitting CallType sends
        /// enCallType_enSynchronous.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetTargetValue([In] enLoadlockExternalExchange State, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
