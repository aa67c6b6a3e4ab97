/*
 * Declares an IUnknown-based interface, not callable through IDispatch, that reports a device's
 * name and type as strings through out parameters. Calls go only through the vtable, so
 * GetDeviceName and GetDeviceType must stay in this order. A failing HRESULT from either method is
 * turned into an exception by the runtime.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using Rendario.XT.Common.gen;

namespace Rendario.XT.Instrument.gen
{
	#region Pseudo-COM Interface Wrapper for Interface 'IVacuumDevice'
	[ComImport, Guid("A597CAB0-0904-49A3-87AD-86F1E16C80F6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType((short)TypeLibTypeFlags.FOleAutomation)]
	public interface IVacuumDevice
	{
		// Not dispatchable interface wrapper code
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "Keep it in order to be compatible with the original API.")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceName([MarshalAs(UnmanagedType.BStr)] out string pbsName);
/// <summary>
/// The BSTR returned in pbsType is copied into a managed string and freed by the marshaler, so
/// callers are left holding no unmanaged memory.
/// </summary>
[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "Keep it in order to be compatible with the original API.")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceType([MarshalAs(UnmanagedType.BStr)] out string pbsType);
	}
	#endregion // COM Interface Wrapper for Interface 'IVacuumDevice'
}
