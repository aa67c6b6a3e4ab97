namespace xTInstrument
{
	using System;
	/// <summary>
	/// Enum LoadlockExchangeDeviceState 
	/// </summary>
	public enum LoadlockExchangeDeviceState : int
	{
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockClosing
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockClosing = 7,
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockFinish
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockFinish = 9,
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockIdle
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockIdle = 0,
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockLoading
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockLoading = 5,
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockOpening
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockOpening = 4,
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockPrepare
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockPrepare = 2,
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockPumping
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockPumping = 3,
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockUnloading
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockUnloading = 6,
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockVenting
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockVenting = 8,
		/// <summary>
		/// Value LoadlockExchangeDeviceState_LoadlockVerifyHolder
		/// </summary>
		LoadlockExchangeDeviceState_LoadlockVerifyHolder = 1,
	}
}
