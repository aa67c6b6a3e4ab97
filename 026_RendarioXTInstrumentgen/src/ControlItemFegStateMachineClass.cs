/*
 * Wraps a COM control item that is driven by an enFegStateMachineState target. SetTargetValue
 * forwards the value, and notifications use IControlItemFegStateMachineEvents.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Common.gen;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [GuidAttribute("C72DA2F9-37E1-4A75-AE39-04197A8ED281")]
    [ComSourceInterfaces(typeof(IControlItemFegStateMachineEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ControlItemFegStateMachineClass : IControlItemFegStateMachine, ControlItemFegStateMachine, IControlItemFegStateMachineEvents_Event
    {
        /// <summary>
        /// Omitting CallType gives enCallType_enSynchronous; pass another enCallType to change the
        /// mode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enFegStateMachineState enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
