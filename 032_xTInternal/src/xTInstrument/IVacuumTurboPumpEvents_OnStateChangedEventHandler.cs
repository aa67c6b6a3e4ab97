namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumTurboPumpEvents.OnStateChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumTurboPumpEvents_OnStateChangedEventHandler([In] xTInstrument.VacuumTurboPumpState State);
}
