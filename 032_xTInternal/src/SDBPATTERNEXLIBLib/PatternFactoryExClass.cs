/*
 * Declares a COM class that the runtime can create, and whose members are all extern, so the
 * runtime forwards each call to the underlying COM object. The numbered Create methods each hand
 * back a pattern shape interface wrapped by the runtime. The unnumbered methods pass a connection
 * string, an aggregate object, a pattern list and beam settings into that same object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SDBPATTERNEXLIBLib
{
	/// <summary>
	/// Because of ComImport, constructing this class creates the COM object registered under this
	/// Guid. ClassInterfaceType.None means no extra class interface is generated, so callers use
	/// the listed interfaces or these declarations.
	/// </summary>
	[Guid("1C534333-7D6D-458C-A2B8-5B64BB6CB53B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class PatternFactoryExClass : IPatternFactoryEx, PatternFactoryEx, IConnection, IPatternFactoryInternal
	{
		/// <summary>
		/// DispId gives late-bound IDispatch callers the member ID to invoke. The returned pointer
		/// is marshaled as a COM interface and wrapped in a runtime callable wrapper.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternRectangleEx CreateRectangle();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternCleaningCrossSectionEx CreateCleaningCrossSection();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternRegularCrossSectionEx CreateRegularCrossSection();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternBitmapEx CreateBitmap();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternLineEx CreateLine();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternPolyLineEx CreatePolyLine();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternCircleEx CreateCircle();

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternGroupEx CreateGroup();

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternStreamFileEx CreateStreamFile();

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PatternPolygonEx CreatePolygon();

		/// <summary>
		/// Connection crosses to COM as a BSTR. None of these members uses PreserveSig, so a
		/// failing HRESULT from any of them surfaces as an exception instead of a return code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Connect([In][MarshalAs(UnmanagedType.BStr)] string Connection);

		/// <summary>
		/// pAggregate is marshaled as an IDispatch pointer, so whatever is passed must be exposable
		/// to COM through IDispatch.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Bind([In][MarshalAs(UnmanagedType.IDispatch)] object pAggregate);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttachPatternControl([In][MarshalAs(UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);

		/// <summary>
		/// The enum crosses by value as its underlying integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDefaultBeamType([In] xTInstrument.enDBBeamType BeamType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBeamTypeAccess([In] Common.enAccessType AccessType);
	}
}
