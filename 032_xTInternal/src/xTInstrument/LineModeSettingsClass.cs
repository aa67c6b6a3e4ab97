/*
 * COM coclass for line-mode settings; it reads and writes a resolution as width, height and depth
 * and raises ILineModeSettingsEvents.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class LineModeSettingsClass 
	/// </summary>
	[ComImport]
	[Guid("BDA3CF8A-B227-48A0-8C61-08C1B2C53436")]  
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("xTInstrument.ILineModeSettingsEvents\0")]
	public partial class LineModeSettingsClass
 :
		ILineModeSettings,
		LineModeSettings,
		ILineModeSettingsEvents_Event
	{
		/// <summary>
		/// All three values come back through out parameters in one call, in the same order as
		/// SetResolution's arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void GetResolution(out int Width, out int Height, out int Depth);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void SetResolution([In] int Width, [In] int Height, [In] int Depth);
	}
}
