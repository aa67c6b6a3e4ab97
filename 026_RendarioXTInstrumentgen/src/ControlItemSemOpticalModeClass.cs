using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Common.gen;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// Wraps a COM control item whose target is an enSemOpticalMode value. The request is forwarded
    /// to the COM object, and changes arrive through IControlItemSemOpticalModeEvents.
    /// </summary>
    [GuidAttribute("45756960-7BD0-47BB-9A5E-A80DD6115E66")]
    [ComSourceInterfaces(typeof(IControlItemSemOpticalModeEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ControlItemSemOpticalModeClass : IControlItemSemOpticalMode, ControlItemSemOpticalMode, IControlItemSemOpticalModeEvents_Event
    {
        /// <summary>
        /// Omitting CallType passes enCallType_enSynchronous to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enSemOpticalMode enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
