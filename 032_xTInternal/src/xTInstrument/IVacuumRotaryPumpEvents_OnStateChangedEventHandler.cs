namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumRotaryPumpEvents.OnStateChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumRotaryPumpEvents_OnStateChangedEventHandler([In] xTInstrument.VacuumRotaryPumpState State);
}
