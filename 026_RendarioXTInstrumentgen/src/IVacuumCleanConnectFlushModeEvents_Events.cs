using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace Rendario.XT.Instrument.gen
{
	#region Event notification delegates
        // delegate for event 'IVacuumCleanConnectFlushModeEvents.OnValueChanged'
[ComVisible(false)]
	public delegate void IVacuumCleanConnectFlushModeEvents_OnValueChangedEventHandler([In] enVacuumCleanConnectFlushMode State);
        // delegate for event 'IVacuumCleanConnectFlushModeEvents.OnTargetValueChanged'
[ComVisible(false)]
	public delegate void IVacuumCleanConnectFlushModeEvents_OnTargetValueChangedEventHandler([In] enVacuumCleanConnectFlushMode State);
        // delegate for event 'IVacuumCleanConnectFlushModeEvents.OnFinished'
[ComVisible(false)]
	public delegate void IVacuumCleanConnectFlushModeEvents_OnFinishedEventHandler();
        // delegate for event 'IVacuumCleanConnectFlushModeEvents.OnControllableChanged'
[ComVisible(false)]
	public delegate void IVacuumCleanConnectFlushModeEvents_OnControllableChangedEventHandler([In] bool Value);
        // delegate for event 'IVacuumCleanConnectFlushModeEvents.OnAbortableChanged'
[ComVisible(false)]
	public delegate void IVacuumCleanConnectFlushModeEvents_OnAbortableChangedEventHandler([In] bool Value);
        // delegate for event 'IVacuumCleanConnectFlushModeEvents.OnStateAllowedChanged'
[ComVisible(false)]
	public delegate void IVacuumCleanConnectFlushModeEvents_OnStateAllowedChangedEventHandler([In] enVacuumCleanConnectFlushMode State);
        // delegate for event 'IVacuumCleanConnectFlushModeEvents.OnStateDisallowedChanged'
[ComVisible(false)]
	public delegate void IVacuumCleanConnectFlushModeEvents_OnStateDisallowedChangedEventHandler([In] enVacuumCleanConnectFlushMode State);
        // delegate for event 'IVacuumCleanConnectFlushModeEvents.OnError'
[ComVisible(false)]
	public delegate void IVacuumCleanConnectFlushModeEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);
        // delegate for event 'IVacuumCleanConnectFlushModeEvents._OnSynchronizedChanged'
[ComVisible(false)]
	public delegate void IVacuumCleanConnectFlushModeEvents__OnSynchronizedChangedEventHandler([In] int Value);
	#endregion
}
