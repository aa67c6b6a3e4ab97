using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
	#region Event notification delegates
        // delegate for event 'IVacuumBakeOutModeEvents.OnValueChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOutModeEvents_OnValueChangedEventHandler([In] enVacuumBakeOutMode State);
        // delegate for event 'IVacuumBakeOutModeEvents._OnSynchronizedChanged'
[ComVisible(false)]
	public delegate void IVacuumBakeOutModeEvents__OnSynchronizedChangedEventHandler([In] int Value);
	#endregion
}
