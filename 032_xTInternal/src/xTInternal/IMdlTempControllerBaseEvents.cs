/*
 * Declares the outgoing event interface a native controller calls to report changes. It has one
 * method for status, plus Actual, Target and Measured variants for each of temperature, ramp,
 * delta, humidity and constant power. Every event carries the same two ints, an event ID and a
 * data value. The ComVisible(false) delegates below mirror that signature one-to-one, so managed
 * code can hold a handler for each notification under a type whose name ties it to its event
 * method.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
	/// <summary>
	/// InterfaceType(2) makes this a pure dispinterface, so the native source calls events through
	/// IDispatch::Invoke by DispId rather than by vtable slot. Member order therefore does not
	/// matter, but each DispId must match the type library. TypeLibType(4096) marks the interface
	/// dispatchable.
	/// </summary>
	[InterfaceType(2)]
	[Guid("19CFC3E5-DDDC-4648-B469-66E489194B28")]
	[TypeLibType(4096)]
	[ComImport]
	public interface IMdlTempControllerBaseEvents
	{
		/// <summary>
		/// PreserveSig keeps the signature exactly as written, with no HRESULT-to-exception
		/// translation, which suits a sink method that the native side calls into. DispIds run from
		/// 1 to 16 with no gaps, and each is used once.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		void EvActualTempChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		void EvTargetTempChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		void EvMeasuredTempChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		void EvActualRampChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		void EvTargetRampChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		void EvMeasuredRampChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		void EvActualDeltaChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		void EvTargetDeltaChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		void EvMeasuredDeltaChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		void EvActualHumidityChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		void EvTargetHumidityChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		void EvMeasuredHumidityChanged(int nEventID, int nData);
		/// <summary>
		/// Status is the only event here without an Actual, Target and Measured split, so it
		/// occupies a single DispId between the humidity and constant-power groups.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		void EvStatusChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		void EvActualConstantPowerChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		void EvTargetConstantPowerChanged(int nEventID, int nData);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		void EvMeasuredConstantPowerChanged(int nEventID, int nData);
	}
	/// <summary>
	/// These delegates are not COM visible, so they stay out of any exported type library. Each
	/// name is the interface name, an underscore, the event name and EventHandler. Each signature
	/// must match its event method exactly, so changing an event's parameters means changing its
	/// delegate too.
	/// </summary>
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvActualConstantPowerChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvActualDeltaChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvActualHumidityChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvActualRampChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvActualTempChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredConstantPowerChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredDeltaChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredHumidityChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredRampChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvMeasuredTempChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvStatusChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvTargetConstantPowerChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvTargetDeltaChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvTargetHumidityChangedEventHandler(int nEventID, int nData);
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvTargetRampChangedEventHandler(int nEventID, int nData);
	/// <summary>
	/// There are sixteen delegates, one per event method, listed alphabetically rather than in
	/// DispId order, so DispId order cannot be read from this list.
	/// </summary>
	[ComVisible(false)]
	public delegate void IMdlTempControllerBaseEvents_EvTargetTempChangedEventHandler(int nEventID, int nData);
}
