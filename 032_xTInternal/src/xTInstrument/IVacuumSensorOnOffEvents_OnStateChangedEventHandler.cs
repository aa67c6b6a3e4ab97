namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumSensorOnOffEvents.OnStateChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumSensorOnOffEvents_OnStateChangedEventHandler([In] xTInstrument.VacuumSensorOnOffState State);
}
