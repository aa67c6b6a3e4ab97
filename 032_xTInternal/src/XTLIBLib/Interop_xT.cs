/*
 * Declares managed views of a COM automation library that drives a microscope: two plain enums,
 * several creatable COM classes and a set of dual interfaces. Creating one of the classes with new
 * activates the COM object registered under its Guid. Every extern method is forwarded by the
 * runtime to that object instead of running in managed code. The classes hand out sub-controller
 * interfaces such as beam, stage, scan, vacuum and video, and most of those interfaces carry a
 * CallMode property next to their own operations. MicroscopeControlClass is the class that carries
 * Connect, Disconnect and an event source.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace XTLIBLib
{
	/// <summary>
	/// Numbering starts at 1, so default(LensMode), which is 0, matches no named member. A field
	/// left unassigned therefore reads as an unnamed value, not as LensModeUHR.
	/// </summary>
	public enum LensMode
	{
		LensModeUHR = 1,
		LensModeHR = 2,
		LensModeIntermediate = 3,
		LensModeEDX = 4,
		LensModeCathode = 5,
		LensModeFIBI = 6,
		LensModeStandard = 7,
		LensModeAnalytical = 8,
		LensModeFishEye = 9
	}
	/// <summary>
	/// Also starts at 1, so an unassigned LevelingState is 0 and is distinct from
	/// LevelingStateUnknown, which is 4.
	/// </summary>
	public enum LevelingState
	{
		LevelingStateOff = 1,
		LevelingStateOn = 2,
		LevelingStateQuiet = 3,
		LevelingStateUnknown = 4
	}
	/// <summary>
	/// FCanCreate marks a creatable coclass, and ComImport with the Guid makes new
	/// MicroscopeControl2Class() activate the registered COM object. ClassInterfaceType.None adds
	/// no class interface of its own, so members are reached through the interfaces listed after
	/// the colon.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("3DF9D2F0-1187-4907-AF4F-9DE5B89F07DE")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class MicroscopeControl2Class : IMicroscopeControl2, MicroscopeControl2
	{
		/// <summary>
		/// InternalCall with MethodCodeType.Runtime leaves the body to the runtime, which forwards
		/// the call to the COM object. The returned pointer is marshaled as an interface and
		/// wrapped in a runtime callable wrapper.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern BeamControl2 BeamControl2();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StageControl2 StageControl2();
	}
	/// <summary>
	/// Has the same creatable-coclass shape as MicroscopeControl2Class, but it is a separate COM
	/// object with its own Guid. An instance of one class is not an instance of the other.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("4BE9350E-12C1-43C8-BD49-D7B83747FA93")]
	public class MicroscopeControl3Class : IMicroscopeControl3, MicroscopeControl3
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ScanControl2 ScanControl2();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StageControl3 StageControl3();
	}
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("8BDC7AB9-6051-4394-90C2-F738521D8447")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MicroscopeControl4Class : IMicroscopeControl4, MicroscopeControl4
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ElectronBeamControl3 ElectronBeamControl3();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ConsoleControl ConsoleControl();
	}
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("42F25D02-2BE8-4B70-8C3F-052F03F35B09")]
	[ComImport]
	public class MicroscopeControl5Class : IMicroscopeControl5, MicroscopeControl5
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ElectronBeamControl4 ElectronBeamControl4();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VacSystemControl2 VacSystemControl2();
	}
	/// <summary>
	/// ComSourceInterfaces names the outgoing event interface as a null-terminated string.
	/// Implementing _IMicroscopeControlEvents_Event lets managed handlers be attached, and the
	/// runtime hooks them to the object's connection point.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("XTLIBLib._IMicroscopeControlEvents\0")]
	[Guid("A91CF32D-895D-11D4-A5ED-00B0D03B7B0E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class MicroscopeControlClass : IMicroscopeControl, MicroscopeControl, _IMicroscopeControlEvents_Event
	{
		/// <summary>
		/// DispIds 1 to 5 hand out sub-controller interfaces. Late-bound callers dispatch by these
		/// numbers, so each must match the library's type information.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VacSystemControl VacSystemControl();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern BeamControl BeamControl();

		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		public virtual extern StageControl StageControl();

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern ScanControl ScanControl();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern VideoControl VideoControl();

		/// <summary>
		/// get_Mode and set_Mode share DispId 6 and are SpecialName accessors, so together they
		/// form one Mode property. The getter returns a plain int while the setter takes XTLibMode,
		/// so comparing a read value with an XTLibMode member needs a cast such as (int)XTLibMode
		/// member.
		/// </summary>
		[DispId(6)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern int get_Mode();

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		public virtual extern void set_Mode([In][ComAliasName("XTLIBLib.XTLibMode")] XTLibMode pvarXTLibMode);

		/// <summary>
		/// The CallMode pair shares DispId 7 and has the same split as Mode: an int is read back
		/// and an XTLibCallMode is written.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		public virtual extern int get_CallMode();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		[SpecialName]
		public virtual extern void set_CallMode([In][ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);

		/// <summary>
		/// The machine name crosses the boundary as a BSTR. DispId 8 is not used by any member of
		/// this class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		public virtual extern void Connect([In][MarshalAs(UnmanagedType.BStr)] string strMachineName);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Disconnect();
	}
	/// <summary>
	/// FDual together with FDispatchable makes the interface callable both through its vtable and
	/// through IDispatch. For a ComImport interface the vtable slots follow declaration order, so
	/// reordering or inserting members shifts every later slot and sends calls to the wrong method.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("7B34B3F0-8AD9-11D4-A5EF-00B0D03B7B0E")]
	public interface IScanControl
	{
		/// <summary>
		/// Each Range getter takes an XTLibRange selector and returns one value per call, so
		/// reading two different selections takes two calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		[SpecialName]
		int get_NrOfVertPixelsRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		int get_NrOfHorPixelsRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(9)]
		double get_SpecimenTiltRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		/// <summary>
		/// All four results are out parameters, so callers need not initialise them. The order is
		/// start X, start Y, then sizes, the same order SetSelectedArea takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(14)]
		void GetSelectedArea(out int plXStartPos, out int plYStartPos, out int plXSize, out int plYSize);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		void SetSelectedArea([In] int lXStartPos, [In] int lYStartPos, [In] int lXSize, [In] int lYSize);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		int get_CallMode();

		[DispId(16)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_CallMode([In][ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);

		/// <summary>
		/// Unlike GetSelectedArea, these are ref parameters. C# requires both doubles to be
		/// assigned before the call, and their values are sent in and then replaced by what the
		/// server writes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		void GetScanFieldSize([In][Out] ref double pdSizeX, [In][Out] ref double pdSizeY);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		void SetScanFieldSize([In] double dSizeX, [In] double dSizeY);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(19)]
		double get_ScanFieldXRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[DispId(20)]
		double get_ScanFieldYRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		[SpecialName]
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double get_RotationRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		/// <summary>
		/// Output-only like GetSelectedArea. The X and Y order matches SetSpot.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(24)]
		void GetSpot(out int plXPos, out int plYPos);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetSpot([In] int lXPos, [In] int lYPos);
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("7B34B3E6-8AD9-11D4-A5EF-00B0D03B7B0E")]
	public interface IStageControl
	{
		/// <summary>
		/// Five ref doubles in the order X, Y, Z, T, R, which is the same order Move and MoveDelta
		/// take. Each one must be assigned before the call because it is passed in as well as
		/// returned.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPosition([In][Out] ref double pdXPos, [In][Out] ref double pdYPos, [In][Out] ref double pdZPos, [In][Out] ref double pdTPos, [In][Out] ref double pdRPos);

		/// <summary>
		/// A value must be supplied for every axis, whatever the mask holds, because the signature
		/// has a fixed five-position list in X, Y, Z, T, R order.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Move([In][ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [In] double dXPos, [In] double dYPos, [In] double dZPos, [In] double dTPos, [In] double dRPos);

		/// <summary>
		/// Has the same signature as Move. The two are told apart only by name and DispId 2 versus
		/// 3.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MoveNoWait([In][ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [In] double dXPos, [In] double dYPos, [In] double dZPos, [In] double dTPos, [In] double dRPos);

		/// <summary>
		/// Takes offsets instead of absolute positions, still in X, Y, Z, T, R order behind the
		/// mask.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		void MoveDelta([In][ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [In] double dXOffSet, [In] double dYOffSet, [In] double dZXOffSet, [In] double dTOffSet, [In] double dROffSet);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		void MoveDeltaNoWait([In][ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [In] double dXOffSet, [In] double dYOffSet, [In] double dZOffSet, [In] double dTOffSet, [In] double dROffSet);

		[DispId(7)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double get_YPosRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		[SpecialName]
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double get_ZPosRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		double get_TPosRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		double get_RPosRange([In][ComAliasName("XTLIBLib.XTLibRange")] XTLibRange varRange);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StopMovement();

		/// <summary>
		/// With no MarshalAs attribute, the bool return uses the default COM interop marshaling for
		/// bool, which is VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		bool IsMoving();

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int StageType();

		/// <summary>
		/// The speeds follow the same X, Y, Z, T, R order as the position methods and are paired
		/// with the same kind of axis mask.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void StartJogging([In][ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [In] double dXSpeed, [In] double dYSpeed, [In] double dZSpeed, [In] double dTSpeed, [In] double dRSpeed);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Home();

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void HomeNoWait();

		/// <summary>
		/// CallMode here is the pair sharing DispId 19. Reading returns an int and writing takes
		/// XTLibCallMode.
		/// </summary>
		[SpecialName]
		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int get_CallMode();

		[DispId(19)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void set_CallMode([In][ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
	}
	[ComImport]
	[Guid("7E1FD948-219D-4403-85BC-4DD75660CD38")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IStageControl3
	{
		/// <summary>
		/// Takes an axis mask and a synchronous flag in one call, whereas IStageControl splits
		/// homing into Home and HomeNoWait.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void HomeAxis([In][ComAliasName("XTLIBLib.StageAxisMask")] StageAxisMask AxisMask, [In] bool bSynchronous);
	}
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("8B506283-8A1D-11D4-A5EE-00B0D03B7B0E")]
	public interface IVacSystemControl
	{
		/// <summary>
		/// This interface exposes only the CallMode pair on DispId 5. The pump and vent operations
		/// are on IVacSystemControl2.
		/// </summary>
		[DispId(5)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int get_CallMode();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		[SpecialName]
		void set_CallMode([In][ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
	}
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[Guid("F2FDBB4E-6106-4AC4-9A28-2D22766D8390")]
	public interface IVacSystemControl2
	{
		/// <summary>
		/// Pump and Vent take no arguments and return nothing. A failure HRESULT from the server
		/// reaches the caller as an exception raised by the runtime, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		void Pump();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Vent();
	}
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("F0EDEED1-C9F7-11D4-A63C-00B0D03B7B0E")]
	[ComImport]
	public interface IVideoControl
	{
		/// <summary>
		/// Both members return interface pointers marshaled as interfaces and wrapped by the
		/// runtime, like the sub-controller getters on the classes.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DetectorGroups DetectorGroups();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Channels Channels();

		/// <summary>
		/// The CallMode pair shares DispId 3. It has the same int-read, enum-write shape as every
		/// other CallMode in these declarations.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(3)]
		int get_CallMode();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_CallMode([In][ComAliasName("XTLIBLib.XTLibCallMode")] XTLibCallMode pvarXTLibCallMode);
	}
}
