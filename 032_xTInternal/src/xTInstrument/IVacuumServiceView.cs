/*
 * COM vtable interface for looking up vacuum devices by name, or by position after reading the
 * count; vtable slots follow declaration order, so the members must not be reordered.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Interface IVacuumServiceView 
	/// </summary>
	[ComImport]
	[Guid("A654E704-011E-4B95-94A1-D792BFFFA595")]  
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IVacuumServiceView
	{
		/// <summary>
		/// The name is marshaled as a BSTR and the device comes back as a COM interface pointer; a
		/// failing HRESULT becomes an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDevice([In,MarshalAs(UnmanagedType.BStr)] string bsName, [Out,MarshalAs(UnmanagedType.Interface)] out IVacuumDevice ppIDevice);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceCount(out int plCount);
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetDeviceIdx([In] int Index, [Out,MarshalAs(UnmanagedType.Interface)] out IVacuumDevice ppIDevice);
	}
}
