/*
 * Wraps a COM control item whose target is an enDetectorMode value. SetTargetValue forwards the
 * request, and value changes arrive through IControlItemDetectorModeEvents.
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
    [Guid("1EC9678D-6710-4FED-B60C-F62A44B61817")]
    [ComSourceInterfaces(typeof(IControlItemDetectorModeEvents))]
    [ComImport]
    public class ControlItemDetectorModeClass : IControlItemDetectorMode, ControlItemDetectorMode, IControlItemDetectorModeEvents_Event
    {
        /// <summary>
        /// Leaving out CallType passes enCallType_enSynchronous; any other call type must be given
        /// explicitly.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetTargetValue([In] enDetectorMode enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
