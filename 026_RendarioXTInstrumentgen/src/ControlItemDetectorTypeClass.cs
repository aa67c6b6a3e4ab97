/*
 * Wraps a COM control item that takes an enDetectorType target. Requests are forwarded to the COM
 * object, and changes are reported through IControlItemDetectorTypeEvents.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Common.gen;

namespace Rendario.XT.Instrument.gen
{
    [Guid("4974392C-C739-4256-8772-299F706C67B0")]
    [ComSourceInterfaces(typeof(IControlItemDetectorTypeEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ControlItemDetectorTypeClass : IControlItemDetectorType, ControlItemDetectorType, IControlItemDetectorTypeEvents_Event
    {
        /// <summary>
        /// When CallType is omitted the call is made with enCallType_enSynchronous.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enDetectorType enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
