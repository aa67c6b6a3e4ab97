/*
 * COM coclass for LMIS that adds one member, InstalledNew, which takes no arguments, returns
 * nothing and is dispatched natively by DispId 5.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class LMISClass 
	/// </summary>
	[ComImport]
	[Guid("AA5FC0AF-8980-4DFC-A301-96F69A2A497B")]  
	[ClassInterface(ClassInterfaceType.None)]
	public class LMISClass
 :
		ILMIS,
		LMIS
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void InstalledNew();
	}
}
