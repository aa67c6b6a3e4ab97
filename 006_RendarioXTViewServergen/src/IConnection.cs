/*
 * Declares a dual COM interface with two calls that return nothing: Connect passes a connection
 * string marshaled as a BSTR, and Bind passes an object as an IDispatch pointer.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// DefaultMember makes Connect the member that late-bound callers reach when they invoke the
	/// object without naming a member.
	/// </summary>
	[ComImport, DefaultMember("Connect"), InterfaceType(ComInterfaceType.InterfaceIsDual), Guid("4F16F136-FB2B-4991-AA9F-A7C3EAF939A6"), TypeLibType((short)272)]
	public interface IConnection
	{

	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   void Connect([In, MarshalAs(UnmanagedType.BStr)] string Connection);

	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   void Bind([In, MarshalAs(UnmanagedType.IDispatch)] object pAggregate);
	}

}
