namespace xTInstrument
{
	using System;
	/// <summary>
	/// Enum LoadlockExchangeDeviceEventIds 
	/// </summary>
	public enum LoadlockExchangeDeviceEventIds : int
	{
		/// <summary>
		/// Value LoadlockExchangeDeviceEventIds_LoadlockExchangeStateChanged
		/// </summary>
		LoadlockExchangeDeviceEventIds_LoadlockExchangeStateChanged = 1,
	}
}
