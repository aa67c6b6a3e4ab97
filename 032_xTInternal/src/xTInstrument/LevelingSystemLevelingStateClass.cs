/*
 * COM coclass for controlling the leveling state; it sets a target state, synchronously unless
 * told otherwise, and raises ILevelingStateControlEvents. Alongside _ILevelingStateControlTest it
 * also offers setting a state directly or by name, getting a state's name, and marking a state
 * allowed or not.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class LevelingSystemLevelingStateClass 
	/// </summary>
	[ComImport]
	[Guid("F2122CFA-BA7B-4195-92AD-4EB93E1CDD21")]  
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("xTInstrument.ILevelingStateControlEvents\0")]
	public partial class LevelingSystemLevelingStateClass
 :
		ILevelingStateControl,
		LevelingSystemLevelingState,
		ILevelingStateControlEvents_Event,
		_ILevelingStateControlTest
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetTargetValue([In] enLevelingState State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetValue([In] enLevelingState State);
		/// <summary>
		/// The name comes back as a BSTR marshaled to a .NET string, and SetStateByName takes a
		/// name the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string StateName([In] enLevelingState State);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetStateByName([In,MarshalAs(UnmanagedType.BStr)] string Name);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetStateAllowed([In] enLevelingState State, [In] bool Allowed);
	}
}
