/*
 * Wraps a COM control item whose target is an enFegSourceMode value. The request is forwarded to
 * the COM object, and changes come back through IControlItemFegSourceModeEvents.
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
    [Guid("7F92747D-F9BD-4FC0-AD20-C669034C5664")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IControlItemFegSourceModeEvents))]
    [ComImport]
    public class ControlItemFegSourceModeClass : IControlItemFegSourceMode, ControlItemFegSourceMode, IControlItemFegSourceModeEvents_Event
    {
        /// <summary>
        /// A call with only enState passes enCallType_enSynchronous as CallType.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enFegSourceMode enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
