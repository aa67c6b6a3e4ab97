/*
 * COM coclass for the installed PLA mode control; it sets a target insert type and raises
 * IPlaInsertTypeModeEvents.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class InstalledPLAControlClass 
	/// </summary>
	[ComImport]
	[Guid("14D26FC1-E2F5-435C-890C-EA3E8A610C6E")]  
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("xTInstrument.IPlaInsertTypeModeEvents\0")]
	public class InstalledPLAControlClass
 :
		IControlItemInstalledPLAMode,
		InstalledPLAControl,
		IPlaInsertTypeModeEvents_Event
	{
		/// <summary>
		/// CallType is optional and defaults to synchronous, so a call that leaves it out uses that
		/// mode.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetTargetValue([In] enPla1InsertType State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
	}
}
