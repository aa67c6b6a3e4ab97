namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumValveEvents.OnFreezedStateChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumValveEvents_OnFreezedStateChangedEventHandler([In] bool ValveIsFreezed);
}
