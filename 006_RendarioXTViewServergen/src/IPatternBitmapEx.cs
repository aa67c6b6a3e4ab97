/*
 * Extends a base pattern interface and redeclares Clone with DispId 18. The redeclared Clone
 * returns a pattern shape marshaled as a COM interface.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using SDBPATTERNEXLIBLib;

	[ComImport, Guid("3628BDED-44B4-4FD7-9B1F-BE154165958A"), TypeLibType((short)4160)]
	public interface IPatternBitmapEx : IPatternRectangleBaseEx
	{


	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   [DispId(18)]
	   [return: MarshalAs(UnmanagedType.Interface)]
	   new Rendario.XT.Instrument.gen.IPatternShape Clone();
	}

}
