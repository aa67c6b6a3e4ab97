namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumRotaryPumpEvents.OnSpeedModeChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumRotaryPumpEvents_OnSpeedModeChangedEventHandler([In] xTInstrument.VacuumRotaryPumpSpeedMode speedmode);
}
