/*
 * Declares a dual COM interface whose Create call takes two path strings as BSTRs. Two setters
 * pass further objects as bare IUnknown pointers, so the COM side receives them untyped and must
 * query them for whatever interfaces it needs.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// DefaultMember makes Create the member that late-bound callers reach when they invoke the
	/// object without a name.
	/// </summary>
	[ComImport, TypeLibType((short)272), Guid("130DDD4F-2326-459E-BF20-FD0B394434C1"), InterfaceType(ComInterfaceType.InterfaceIsDual), DefaultMember("Create")]
	public interface ILifeTime
	{

	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   void Create([In, MarshalAs(UnmanagedType.BStr)] string systemPath, [In, MarshalAs(UnmanagedType.BStr)] string userPath);

	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   void SetGases([In, MarshalAs(UnmanagedType.IUnknown)] object patternEngineGis);

	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   void SetMessageList([In, MarshalAs(UnmanagedType.IUnknown)] object messageList);

	}

}
