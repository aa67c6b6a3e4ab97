/*
 * Extends the base shape interface and redeclares Clone with DispId 18. The redeclared Clone
 * returns a pattern shape marshaled as a COM interface pointer.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using SDBPATTERNEXLIBLib;

	[ComImport, Guid("6BD4DD8B-78D4-4D9D-B114-6A1631AD952F"), TypeLibType((short)4160)]
	public interface IPatternCircleEx : IPatternShapeEx
	{


	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   [DispId(18)]
	   [return: MarshalAs(UnmanagedType.Interface)]
	   new Rendario.XT.Instrument.gen.IPatternShape Clone();
	}

}
