using System;
using System.Runtime.InteropServices;

namespace Iom4AcquisitionRCW
{
	// ENUMS

	/// <summary>
	/// The states and shutters the acquisition interfaces report and take. None of their values
	/// shows in this part.
	/// </summary>
	public enum RecordingState
	{
	}
	public enum SystemBlankerShutters
	{
	}
	public enum SystemHeatingSupportState
	{
	}


	// STRUCTS

	/// <summary>
	/// The records the camera interfaces pass (sensor size, pixel sizes, binnings) and the gain
	/// adjustment's states. Their fields and record Guids do not show in this part.
	/// </summary>
	public struct Size2dInt
	{
	}
	public struct Size2dDouble
	{
	}
	public struct gainStateKeyValuePair
	{
	}
}
