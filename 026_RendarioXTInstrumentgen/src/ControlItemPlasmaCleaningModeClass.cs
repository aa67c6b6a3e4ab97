/*
 * Wraps a COM control item set from an enPlasmaCleaningMode value. The request is forwarded to the
 * COM object, and events come through IControlItemPlasmaCleaningModeEvents.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;
using Rendario.XT.Common.gen;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [GuidAttribute("94768CC2-AC8A-4EA1-9A9E-40AEBCE1F41C")]
    [ComSourceInterfaces(typeof(IControlItemPlasmaCleaningModeEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class ControlItemPlasmaCleaningModeClass : IControlItemPlasmaCleaningMode, ControlItemPlasmaCleaningMode, IControlItemPlasmaCleaningModeEvents_Event
    {
        /// <summary>
        /// A single-argument call sends enCallType_enSynchronous as the call type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void SetTargetValue([In] enPlasmaCleaningMode enState, [In] enCallType CallType = enCallType.enCallType_enSynchronous);
    }
}
