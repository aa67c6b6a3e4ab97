namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumTurboPumpEvents.OnFanStateModeChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumTurboPumpEvents_OnFanStateModeChangedEventHandler([In] bool FanIsOn);
}
