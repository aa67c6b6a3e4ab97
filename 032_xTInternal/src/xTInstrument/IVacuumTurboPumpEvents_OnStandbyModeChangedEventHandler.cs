namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumTurboPumpEvents.OnStandbyModeChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumTurboPumpEvents_OnStandbyModeChangedEventHandler([In] bool StandByModeIsOn);
}
