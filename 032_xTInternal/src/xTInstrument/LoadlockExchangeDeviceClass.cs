/*
 * COM coclass for the loadlock exchange device; it raises ILoadlockExchangeDeviceEvents, also
 * implements IExchangeDevice, and offers GetName and GetState.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class LoadlockExchangeDeviceClass 
	/// </summary>
	[ComImport]
	[Guid("B58F46DE-5C0E-4331-9658-2A96FCB17894")]  
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("xTInstrument.ILoadlockExchangeDeviceEvents\0")]
	public partial class LoadlockExchangeDeviceClass
 :
		ILoadlockExchangeDevice,
		LoadlockExchangeDevice,
		ILoadlockExchangeDeviceEvents_Event,
		IExchangeDevice
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();
		/// <summary>
		/// This returns the general ExchangeDeviceState, not LoadlockExchangeDeviceState.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ExchangeDeviceState GetState();
	}
}
