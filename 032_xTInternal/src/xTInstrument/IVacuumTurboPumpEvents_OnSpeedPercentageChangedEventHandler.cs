namespace xTInstrument
{
	using System.Runtime.InteropServices;
	/// <summary>
	///
	///      EventInterface.IVacuumTurboPumpEvents.OnSpeedPercentageChanged 
	/// </summary>
	[ComVisible(false)]
	public delegate void IVacuumTurboPumpEvents_OnSpeedPercentageChangedEventHandler([In] int Speed);
}
