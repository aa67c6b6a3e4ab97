/*
 * Wraps a COM control item whose target is an enPoleTip value. SetTargetValue forwards it, and
 * changes arrive through IControlItemPoleTipEvents.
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
    [Guid("8E96813D-4EDC-4111-8D01-2FF177CDAB0F")]
    [ComSourceInterfaces(typeof(IControlItemPoleTipEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ControlItemPoleTipClass : IControlItemPoleTip, ControlItemPoleTip, IControlItemPoleTipEvents_Event
    {
        /// <summary>
        /// Without an explicit CallType the call uses enCallType_enSynchronous.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enPoleTip enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
