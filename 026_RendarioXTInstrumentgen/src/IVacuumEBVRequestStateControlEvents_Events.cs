using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
	#region Event notification delegates
        // delegate for event 'IVacuumEBVRequestStateControlEvents.OnValueChanged'
[ComVisible(false)]
	public delegate void IVacuumEBVRequestStateControlEvents_OnValueChangedEventHandler([In] enVacuumEBVRequestType State);
        // delegate for event 'IVacuumEBVRequestStateControlEvents.OnTargetValueChanged'
[ComVisible(false)]
	public delegate void IVacuumEBVRequestStateControlEvents_OnTargetValueChangedEventHandler([In] enVacuumEBVRequestType State);
        // delegate for event 'IVacuumEBVRequestStateControlEvents.OnFinished'
[ComVisible(false)]
	public delegate void IVacuumEBVRequestStateControlEvents_OnFinishedEventHandler();
        // delegate for event 'IVacuumEBVRequestStateControlEvents.OnControllableChanged'
[ComVisible(false)]
	public delegate void IVacuumEBVRequestStateControlEvents_OnControllableChangedEventHandler([In] bool Value);
        // delegate for event 'IVacuumEBVRequestStateControlEvents.OnAbortableChanged'
[ComVisible(false)]
	public delegate void IVacuumEBVRequestStateControlEvents_OnAbortableChangedEventHandler([In] bool Value);
        // delegate for event 'IVacuumEBVRequestStateControlEvents.OnStateAllowedChanged'
[ComVisible(false)]
	public delegate void IVacuumEBVRequestStateControlEvents_OnStateAllowedChangedEventHandler([In] enVacuumEBVRequestType State);
        // delegate for event 'IVacuumEBVRequestStateControlEvents.OnStateDisallowedChanged'
[ComVisible(false)]
	public delegate void IVacuumEBVRequestStateControlEvents_OnStateDisallowedChangedEventHandler([In] enVacuumEBVRequestType State);
        // delegate for event 'IVacuumEBVRequestStateControlEvents.OnError'
[ComVisible(false)]
	public delegate void IVacuumEBVRequestStateControlEvents_OnErrorEventHandler([In, MarshalAsAttribute(UnmanagedType.Error)] int Error);
        // delegate for event 'IVacuumEBVRequestStateControlEvents._OnSynchronizedChanged'
[ComVisible(false)]
	public delegate void IVacuumEBVRequestStateControlEvents__OnSynchronizedChangedEventHandler([In] int Value);
	#endregion
}
