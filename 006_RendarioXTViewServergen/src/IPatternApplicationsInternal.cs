/*
 * Declares one COM call that passes a pointer by reference, so the COM side can read the caller's
 * value and write a new one back.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("F7C06120-B1E7-46AD-B46B-2C65BC1F057A"), TypeLibType((short)16)]
	public interface IPatternApplicationsInternal
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
		void Impl(ref IntPtr value);
	}

}
