using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;

namespace Rendario.XT.Instrument.gen
{
	#region Event notification delegates
        // delegate for event 'IVacuumBakeOut_EColumnHeaterBehavior_Events.OnValueChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_EColumnHeaterBehavior_Events_OnValueChangedEventHandler([In] enVacuumBakeOut_EColumnHeaterBehavior State);
        // delegate for event 'IVacuumBakeOut_EColumnHeaterBehavior_Events.OnTargetValueChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_EColumnHeaterBehavior_Events_OnTargetValueChangedEventHandler([In] enVacuumBakeOut_EColumnHeaterBehavior State);
        // delegate for event 'IVacuumBakeOut_EColumnHeaterBehavior_Events.OnFinished'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_EColumnHeaterBehavior_Events_OnFinishedEventHandler();
        // delegate for event 'IVacuumBakeOut_EColumnHeaterBehavior_Events.OnControllableChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_EColumnHeaterBehavior_Events_OnControllableChangedEventHandler([In] bool Value);
        // delegate for event 'IVacuumBakeOut_EColumnHeaterBehavior_Events.OnAbortableChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_EColumnHeaterBehavior_Events_OnAbortableChangedEventHandler([In] bool Value);
        // delegate for event 'IVacuumBakeOut_EColumnHeaterBehavior_Events.OnStateAllowedChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_EColumnHeaterBehavior_Events_OnStateAllowedChangedEventHandler([In] enVacuumBakeOut_EColumnHeaterBehavior State);
        // delegate for event 'IVacuumBakeOut_EColumnHeaterBehavior_Events.OnStateDisallowedChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_EColumnHeaterBehavior_Events_OnStateDisallowedChangedEventHandler([In] enVacuumBakeOut_EColumnHeaterBehavior State);
        // delegate for event 'IVacuumBakeOut_EColumnHeaterBehavior_Events.OnError'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_EColumnHeaterBehavior_Events_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Error)] int Error);
        // delegate for event 'IVacuumBakeOut_EColumnHeaterBehavior_Events._OnSynchronizedChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOut_EColumnHeaterBehavior_Events__OnSynchronizedChangedEventHandler([In] int Value);
	#endregion
}
