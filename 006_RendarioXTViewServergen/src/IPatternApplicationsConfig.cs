/*
 * Declares one dual COM call that passes a registry key name as a BSTR and returns nothing.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, TypeLibType((short)272), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("5CF204D4-B93B-43CF-B1FF-391F31D71C97")]
	public interface IPatternApplicationsConfig
	{

	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   void SetUserRegistryKeyName([In, MarshalAs(UnmanagedType.BStr)] string UserRegKeyName);
	}

}
