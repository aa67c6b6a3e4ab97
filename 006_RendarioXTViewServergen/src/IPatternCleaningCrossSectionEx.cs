/*
 * Extends a rectangle-based pattern interface and redeclares Clone with DispId 18. The redeclared
 * Clone returns a pattern shape marshaled as a COM interface pointer.
 */
namespace Rendario.XT.ViewServer.gen
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using SDBPATTERNEXLIBLib;

	[ComImport, Guid("61D3C090-C44B-4D0D-ABBC-1FBA35B8D20E"), TypeLibType((short)4160)]
	public interface IPatternCleaningCrossSectionEx : IPatternRectangleBaseEx
	{


	   [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
	   [DispId(18)]
	   [return: MarshalAs(UnmanagedType.Interface)]
	   new Rendario.XT.Instrument.gen.IPatternShape Clone();
	}

}
