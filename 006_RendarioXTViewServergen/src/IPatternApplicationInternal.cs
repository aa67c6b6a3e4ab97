/*
 * Declares a dual COM interface with two calls: ApplyTo passes a shape as an interface pointer,
 * and GetImpl returns a raw pointer.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using SDBPATTERNEXLIBLib;

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("FAB8D4DB-A955-4E71-BDFE-E5DB843A6116"), TypeLibType((short)16)]
	public interface IPatternApplicationInternal
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void ApplyTo([In, MarshalAs(UnmanagedType.Interface)] IPatternShapeEx Shape);

		/// <summary>
		/// Returning IntPtr hands back the raw pointer value as is, without wrapping it in a
		/// managed object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		IntPtr GetImpl();
	}

}
