namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumValveEvents.OnStateChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumValveEvents_OnStateChangedEventHandler([In] xTInstrument.VacuumValveState State);
}
