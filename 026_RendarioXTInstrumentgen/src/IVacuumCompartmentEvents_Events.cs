using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
	#region Event notification delegates
        // delegate for event 'IVacuumCompartmentEvents.OnStateChanged'
[ComVisible(false)]
	public delegate void IVacuumCompartmentEvents_OnStateChangedEventHandler([In] enVacuumCompartmentState State);
	#endregion
}
