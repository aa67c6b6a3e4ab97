using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace Rendario.XT.Instrument.gen
{
	#region Event notification delegates
        // delegate for event 'IVacuumBakeOut_GIVBehavior_Events.OnValueChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_GIVBehavior_Events_OnValueChangedEventHandler([In] enVacuumBakeOut_GIVBehavior State);
        // delegate for event 'IVacuumBakeOut_GIVBehavior_Events.OnTargetValueChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_GIVBehavior_Events_OnTargetValueChangedEventHandler([In] enVacuumBakeOut_GIVBehavior State);
        // delegate for event 'IVacuumBakeOut_GIVBehavior_Events.OnFinished'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_GIVBehavior_Events_OnFinishedEventHandler();
        // delegate for event 'IVacuumBakeOut_GIVBehavior_Events.OnControllableChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_GIVBehavior_Events_OnControllableChangedEventHandler([In] bool Value);
        // delegate for event 'IVacuumBakeOut_GIVBehavior_Events.OnAbortableChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_GIVBehavior_Events_OnAbortableChangedEventHandler([In] bool Value);
        // delegate for event 'IVacuumBakeOut_GIVBehavior_Events.OnStateAllowedChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_GIVBehavior_Events_OnStateAllowedChangedEventHandler([In] enVacuumBakeOut_GIVBehavior State);
        // delegate for event 'IVacuumBakeOut_GIVBehavior_Events.OnStateDisallowedChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_GIVBehavior_Events_OnStateDisallowedChangedEventHandler([In] enVacuumBakeOut_GIVBehavior State);
        // delegate for event 'IVacuumBakeOut_GIVBehavior_Events.OnError'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_GIVBehavior_Events_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);
        // delegate for event 'IVacuumBakeOut_GIVBehavior_Events._OnSynchronizedChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_GIVBehavior_Events__OnSynchronizedChangedEventHandler([In] int Value);
	#endregion
}
