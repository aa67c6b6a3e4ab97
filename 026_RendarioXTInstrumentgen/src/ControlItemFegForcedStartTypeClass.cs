/*
 * Wraps a COM control item set from an enFegForcedStartType value. The single SetTargetValue
 * forwards to the COM object, and events use IControlItemFegForcedStartTypeEvents.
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
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IControlItemFegForcedStartTypeEvents))]
    [Guid("6B2D27DD-7FCE-4B2D-B71F-2F12917C008A")]
    [ComImport]
    public class ControlItemFegForcedStartTypeClass : IControlItemFegForcedStartType, ControlItemFegForcedStartType, IControlItemFegForcedStartTypeEvents_Event
    {
        /// <summary>
        /// The default CallType is enCallType_enSynchronous, so a one-argument call uses that mode.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetTargetValue([In] enFegForcedStartType enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
