namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumTurboPumpEvents.OnSpeedReadySignalChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumTurboPumpEvents_OnSpeedReadySignalChangedEventHandler([In] bool SpeedReadyIsOn);
}
