/*
 * Wraps a COM control item whose target is an enGenericMode value. The request goes to the COM
 * object, and changes arrive through IControlItemGenericModeEvents.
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
    [Guid("D5B0A547-DB74-4936-B57D-FD0AD28C8FBD")]
    [ComSourceInterfaces(typeof(IControlItemGenericModeEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ControlItemGenericModeClass : IControlItemGenericMode, ControlItemGenericMode, IControlItemGenericModeEvents_Event
    {
        /// <summary>
        /// With CallType left out, the call uses enCallType_enSynchronous.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern void SetTargetValue([In] enGenericMode enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
