/*
 * Declares a COM interface of get-only properties: several strings, a BhvGraphParameterPosition
 * and four Array values. It has no InterfaceType attribute, so the runtime treats it as dual and
 * binds calls by vtable. TypeLibType 4288 combines the dispatchable, non-extensible and dual
 * flags.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using xTInternal;

namespace xTInternal
{
	[Guid("5EE174FD-5E09-43A8-9163-FD55949CE9E7")]
	[DefaultMember("Value")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IBhvGraphParameter
	{
		/// <summary>
		/// Value has DispId 0 and is the DefaultMember, so late-bound callers that read the
		/// object's default value get this string.
		/// </summary>
		[DispId(0)]
		string Value
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(0)]
			get;
		}

		/// <summary>
		/// The other properties use fixed DispIds that must match the type library exactly, because
		/// late-bound callers pass these numbers, not the property names.
		/// </summary>
		[DispId(1610743809)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1610743809)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743810)]
		string Mimimum
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1610743810)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743811)]
		string Maximum
		{
			[DispId(1610743811)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// The minimum, maximum and granularity all come back as strings, so a caller must parse
		/// them before comparing them as numbers.
		/// </summary>
		[DispId(1610743812)]
		string Granularity
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1610743812)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610743813)]
		BhvGraphParameterPosition Position
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1610743813)]
			get;
		}

		/// <summary>
		/// Each Array property returns a SAFEARRAY converted to System.Array. The element type is
		/// not declared here, so callers cast the elements after reading them.
		/// </summary>
		[DispId(1610743814)]
		Array WeakSenderNames
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1610743814)]
			[return: MarshalAs(UnmanagedType.SafeArray)]
			get;
		}

		[DispId(1610743815)]
		Array StrongSenderNames
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1610743815)]
			[return: MarshalAs(UnmanagedType.SafeArray)]
			get;
		}

		[DispId(1610743816)]
		Array WeakReceiverNames
		{
			[DispId(1610743816)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.SafeArray)]
			get;
		}

		[DispId(1610743817)]
		Array StrongReceiverNames
		{
			[DispId(1610743817)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.SafeArray)]
			get;
		}
	}
}
