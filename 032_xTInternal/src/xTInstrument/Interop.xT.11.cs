/*
 * Declares managed wrappers for COM classes of the instrument library, plus one plain enum. Each
 * class is marked ComImport with a Guid, so creating it with new asks COM for an object of that
 * class, and each extern InternalCall member is handed by the runtime to the matching member of
 * the COM interfaces the class lists, with no managed body. Most classes also name event source
 * interfaces through ComSourceInterfaces and implement the matching _Event interfaces, which is
 * how managed handlers subscribe. The MarshalAs and In attributes decide how strings, objects,
 * arrays and interface pointers cross the boundary, and the DispId values fix the ids that
 * late-bound callers use.
 */
namespace xTInstrument
{
	/// <summary>
	/// The Guid is the class id used when this wrapper is created, so changing it creates a
	/// different COM class. Events come from Common.IActionEvents, while handlers attach through
	/// the xTInstrument.IActionEvents_Event interface in the list below. ClassInterfaceType.None
	/// means the class exposes only the interfaces it lists, with no generated class interface.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::Common.IActionEvents))]
	[global::System.Runtime.InteropServices.Guid("83563491-3C4E-4502-8258-275899878428")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class MultipleCompleteFrameActionClass : global::xTInstrument.IMultipleCompleteFrameAction, global::xTInstrument.MultipleCompleteFrameAction, global::xTInstrument.IActionEvents_Event
	{
		/// <summary>
		/// DispId 1 is the id a late-bound IDispatch caller uses for Start; the ids on this class
		/// (1, 5, 6, 20) must stay equal to the COM interface's ids, or late-bound calls reach a
		/// different member. CallType picks the call type from Common.enCallType and is the only
		/// input.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		public virtual extern void Start([global::System.Runtime.InteropServices.In] global::Common.enCallType CallType);
		
		/// <summary>
		/// Abort takes no arguments and returns nothing, so any result has to be observed through
		/// IActionEvents or a later call.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		public virtual extern void Abort();
		
		/// <summary>
		/// Cancel has DispId 6, next to Abort at 5; the two are separate members and one cannot
		/// stand in for the other on the COM side.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(6)]
		public virtual extern void Cancel();
		
		/// <summary>
		/// MarshalAs Struct sends SafeArrayOfDataSources as a COM VARIANT, so a managed array
		/// placed in this object travels as a SAFEARRAY inside that VARIANT. FrameCount and
		/// CallType follow as plain values, in the order the COM member expects.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(20)]
		public virtual extern void StartEx([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object SafeArrayOfDataSources, [global::System.Runtime.InteropServices.In] int FrameCount, [global::System.Runtime.InteropServices.In] global::Common.enCallType CallType);
	}
	
	/// <summary>
	/// Shares DispIds 1, 5 and 6 for Start, Abort and Cancel with MultipleCompleteFrameActionClass
	/// and raises the same Common.IActionEvents. A late-bound caller can therefore drive either
	/// class with those three ids, but StartEx takes different arguments here.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::Common.IActionEvents))]
	[global::System.Runtime.InteropServices.Guid("6EA567F7-9651-4166-8271-DF0E507828BA")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class MultipleGrabFrameActionClass : global::xTInstrument.IMultipleGrabFrameAction, global::xTInstrument.MultipleGrabFrameAction, global::xTInstrument.IActionEvents_Event
	{
		/// <summary>
		/// Same signature and DispId as Start on the complete-frame action class; CallType is
		/// passed by value and is never written back.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1)]
		public virtual extern void Start([global::System.Runtime.InteropServices.In] global::Common.enCallType CallType);
		
		/// <summary>
		/// DispId 5, matching Abort on the complete-frame action class.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		public virtual extern void Abort();
		
		/// <summary>
		/// DispId 6, matching Cancel on the complete-frame action class.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(6)]
		public virtual extern void Cancel();
		
		/// <summary>
		/// Width, Height, Depth and FrameCount are all int, so swapping two of them still compiles
		/// and only changes what the COM side receives. Named arguments at call sites guard against
		/// that. DwellTime is the only double, and SafeArrayOfDataSources goes out as a VARIANT as
		/// in StartEx above.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(20)]
		public virtual extern void StartEx([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object SafeArrayOfDataSources, [global::System.Runtime.InteropServices.In] int Width, [global::System.Runtime.InteropServices.In] int Height, [global::System.Runtime.InteropServices.In] int Depth, [global::System.Runtime.InteropServices.In] double DwellTime, [global::System.Runtime.InteropServices.In] int FrameCount, [global::System.Runtime.InteropServices.In] global::Common.enCallType CallType);
		
		/// <summary>
		/// This wrapper keeps no fields, so whatever HoldOn changes lives in the COM object, and
		/// Resume is sent to that same object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(21)]
		public virtual extern void HoldOn();
		
		/// <summary>
		/// DispId 22 follows HoldOn's 21; both take no arguments and return nothing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(22)]
		public virtual extern void Resume();
		
		/// <summary>
		/// Takes the StartEx arguments in the same order and inserts LineIntegration and
		/// ScanInterlacing before CallType. Because every added value is an int placed before
		/// CallType, a call copied from StartEx must gain two arguments in that exact position.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(23)]
		public virtual extern void StartAdvanced([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object SafeArrayOfDataSources, [global::System.Runtime.InteropServices.In] int Width, [global::System.Runtime.InteropServices.In] int Height, [global::System.Runtime.InteropServices.In] int Depth, [global::System.Runtime.InteropServices.In] double DwellTime, [global::System.Runtime.InteropServices.In] int FrameCount, [global::System.Runtime.InteropServices.In] int LineIntegration, [global::System.Runtime.InteropServices.In] int ScanInterlacing, [global::System.Runtime.InteropServices.In] global::Common.enCallType CallType);
		
		/// <summary>
		/// Extends StartAdvanced with the bools DriftCorrected and ContinuousScan, again placed
		/// just before CallType. With eleven positional parameters, named arguments are the easy
		/// way to keep each value in its slot.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(24)]
		public virtual extern void StartAdvanced2([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object SafeArrayOfDataSources, [global::System.Runtime.InteropServices.In] int Width, [global::System.Runtime.InteropServices.In] int Height, [global::System.Runtime.InteropServices.In] int Depth, [global::System.Runtime.InteropServices.In] double DwellTime, [global::System.Runtime.InteropServices.In] int FrameCount, [global::System.Runtime.InteropServices.In] int LineIntegration, [global::System.Runtime.InteropServices.In] int ScanInterlacing, [global::System.Runtime.InteropServices.In] bool DriftCorrected, [global::System.Runtime.InteropServices.In] bool ContinuousScan, [global::System.Runtime.InteropServices.In] global::Common.enCallType CallType);
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.IDetectorEvents), typeof(global::xTInstrument.INocEvents))]
	[global::System.Runtime.InteropServices.Guid("603C1D6A-C80C-4967-BB75-83FB4EF0369E")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class NOCClass : global::xTInstrument.INOC, global::xTInstrument.NOC, global::xTInstrument.IDetectorEvents_Event, global::xTInstrument.INocEvents_Event
	{
		/// <summary>
		/// The result comes back through the out parameter rather than as a return value, so
		/// callers must pass a variable. This class raises events from two sources, IDetectorEvents
		/// and INocEvents, and implements both _Event interfaces so handlers can attach to either.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(20)]
		public virtual extern void IsInWorkingPosition(out bool WorkingPosition);
		
		/// <summary>
		/// Like IsInWorkingPosition, returns its bool only through the out parameter State.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(21)]
		public virtual extern void ButtonState(out bool State);
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.INanochemixGasEvents))]
	[global::System.Runtime.InteropServices.Guid("CE0E85AF-E729-4149-8C42-192F5DCA91B5")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class NanochemixGasClass : global::xTInstrument.INanochemixGas, global::xTInstrument.NanochemixGas, global::xTInstrument.INanochemixGasEvents_Event
	{
		/// <summary>
		/// StateMask and the return value share the enNanochemixGasState type, and TimeOut is a
		/// plain int. The method gives back a state value rather than void, so callers can check
		/// which state came back before acting on it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern global::xTInstrument.enNanochemixGasState WaitForState([global::System.Runtime.InteropServices.In] global::xTInstrument.enNanochemixGasState StateMask, [global::System.Runtime.InteropServices.In] int TimeOut);
		
		/// <summary>
		/// Standby, Inject, Off, Abort, Purge and Rinse all take no arguments and return nothing,
		/// so a caller that needs the resulting state must read it separately, for example with
		/// WaitForState.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(6)]
		public virtual extern void Standby();
		
		/// <summary>
		/// DispId 7, one of the consecutive ids 6 to 11 that the parameterless commands on this
		/// class use.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(7)]
		public virtual extern void Inject();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(8)]
		public virtual extern void Off();
		
		/// <summary>
		/// This Abort has DispId 9, not the 5 used by the action classes. DispIds are scoped per
		/// interface, so the same member name can carry different ids on different classes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(9)]
		public virtual extern void Abort();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(10)]
		public virtual extern void Purge();
		
		/// <summary>
		/// DispId 11, the last of this class's consecutive command ids.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(11)]
		public virtual extern void Rinse();
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.INanochemixNozzleEvents))]
	[global::System.Runtime.InteropServices.Guid("CC366B15-05DF-4601-8945-2488919658D4")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class NanochemixNozzleClass : global::xTInstrument.INanochemixNozzle, global::xTInstrument.NanochemixNozzle, global::xTInstrument.INanochemixNozzleEvents_Event
	{
		/// <summary>
		/// Has the same shape as the gas WaitForState but uses enNanochemixNozzleState and DispId
		/// 2, so the two are not interchangeable even for late-bound callers.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		public virtual extern global::xTInstrument.enNanochemixNozzleState WaitForState([global::System.Runtime.InteropServices.In] global::xTInstrument.enNanochemixNozzleState StateMask, [global::System.Runtime.InteropServices.In] int TimeOut);
		
		/// <summary>
		/// Home, Extend, Retract and Stop take no arguments and return void; the state that follows
		/// can be read with WaitForState or observed through INanochemixNozzleEvents handlers.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(5)]
		public virtual extern void Home();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(6)]
		public virtual extern void Extend();
		
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(7)]
		public virtual extern void Retract();
		
		/// <summary>
		/// DispId 8 ends the run of nozzle command ids that starts at 5.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(8)]
		public virtual extern void Stop();
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.INanochemixStatusEvents))]
	[global::System.Runtime.InteropServices.Guid("1814C8AA-C549-486E-B44C-823A246B2A5E")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class NanochemixStatusClass : global::xTInstrument.INanochemixStatus, global::xTInstrument.NanochemixStatus, global::xTInstrument.INanochemixStatusEvents_Event
	{
		/// <summary>
		/// ElementName is marshaled as a COM BSTR built for the call, and the int result is
		/// returned directly with no out parameter. GetState, GetPosition and GetPIDRegulationState
		/// all share this shape, differing only in what they query.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetState([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ElementName);
		
		/// <summary>
		/// Same string-in, int-out pattern as GetState, keyed by the same kind of ElementName.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetPosition([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ElementName);
		
		/// <summary>
		/// Same string-in, int-out pattern as GetState.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern int GetPIDRegulationState([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string ElementName);
		
		/// <summary>
		/// The only member here that takes no element name; it returns a double directly.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern double GetPumpPressure();
	}
	
	/// <summary>
	/// DefaultMember names Value as the member that reflection and late-bound callers use when they
	/// give no member name. Events arrive through Common.IControlItemBooleanEvents, and handlers
	/// attach through xTInstrument.IControlItemBooleanEvents_Event.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Reflection.DefaultMember("Value")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::Common.IControlItemBooleanEvents))]
	[global::System.Runtime.InteropServices.Guid("A792A46B-C29C-4908-A0EC-6F780AA3533F")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class NoDegaussControlItemBooleanClass : global::xTInstrument.INoDegaussControlItemBoolean, global::xTInstrument.NoDegaussControlItemBoolean, global::xTInstrument.IControlItemBooleanEvents_Event
	{
		/// <summary>
		/// CallType defaults to enCallTypeSynchronous, so SetTargetValue(true) compiles as a
		/// synchronous call. The default is stored in the caller's compiled code, so changing it
		/// here affects only callers that are recompiled.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(2)]
		public virtual extern void SetTargetValue([global::System.Runtime.InteropServices.In] bool TargetValue, [global::System.Runtime.InteropServices.In] global::Common.enCallType CallType = global::Common.enCallType.enCallTypeSynchronous);

		/// <summary>
		/// DispId 100 sits well apart from SetTargetValue's 2. The parameter is named enCallType,
		/// like the enum, and the default value names the type through the global:: prefix, which
		/// keeps the reference unambiguous beside the parameter of the same name.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(100)]
		public virtual extern void SetTargetValueNoDegauss([global::System.Runtime.InteropServices.In] bool Value, [global::System.Runtime.InteropServices.In] global::Common.enCallType enCallType = global::Common.enCallType.enCallTypeSynchronous);
	}
	
	/// <summary>
	/// Also has Value as its default member; the set methods take double, and the class adds two
	/// limit queries that the boolean item does not have.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Reflection.DefaultMember("Value")]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::Common.IControlItemFloatEvents))]
	[global::System.Runtime.InteropServices.Guid("FA91FE5E-14EF-4F29-A4E3-2537382B5DFD")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class NoDegaussControlItemFloatClass : global::xTInstrument.INoDegaussControlItemFloat, global::xTInstrument.NoDegaussControlItemFloat, global::xTInstrument.IControlItemFloatEvents_Event
	{
		/// <summary>
		/// DispId 3, unlike the boolean item's SetTargetValue at 2, so late-bound code cannot reuse
		/// one id for both kinds of item. The synchronous default works as it does on the boolean
		/// item.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern void SetTargetValue([global::System.Runtime.InteropServices.In] double Value, [global::System.Runtime.InteropServices.In] global::Common.enCallType enCallType = global::Common.enCallType.enCallTypeSynchronous);
		
		/// <summary>
		/// Both bounds come back through out parameters in a single call, Minimum first and then
		/// Maximum, so callers must supply two double variables.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(6)]
		public virtual extern void GetLogicalLimits(out double Minimum, out double Maximum);
		
		/// <summary>
		/// Same shape as GetLogicalLimits but a separate COM member (DispId 7). Reading either pair
		/// before SetTargetValue lets a caller keep a value in range, since SetTargetValue itself
		/// takes no limits.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(7)]
		public virtual extern void GetPhysicalLimits(out double Minimum, out double Maximum);
		
		/// <summary>
		/// DispId 100, the same id used by the boolean item's SetTargetValueNoDegauss, here taking
		/// a double Value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(100)]
		public virtual extern void SetTargetValueNoDegauss([global::System.Runtime.InteropServices.In] double Value, [global::System.Runtime.InteropServices.In] global::Common.enCallType enCallType = global::Common.enCallType.enCallTypeSynchronous);
	}
	
	/// <summary>
	/// Lists no ComSourceInterfaces and implements no _Event interface, so this class offers no
	/// events to subscribe to.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("2944CDBA-C886-4817-B5E8-5B314D2730F8")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class NormalizationClass : global::xTInstrument.INormalization, global::xTInstrument.Normalization
	{
		/// <summary>
		/// The single operation; Type selects an enNormalizationID value and nothing is returned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Normalize([global::System.Runtime.InteropServices.In] global::xTInstrument.enNormalizationID Type);
	}
	
	/// <summary>
	/// Implements Common.IRendarioObjectmodelObject for name-based object lookup and, like the
	/// proxy class below, declares no event source.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.Guid("17386A3D-A423-4CF0-8A83-51964BE4C34C")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class ObjectmodelServiceObjectClass : global::Common.IRendarioObjectmodelObject, global::xTInstrument.ObjectmodelServiceObject
	{
		/// <summary>
		/// MarshalAs IUnknown returns a plain COM object. Casting the result to a COM interface
		/// makes the runtime query the object for that interface, and the cast throws
		/// InvalidCastException if the object lacks it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		public virtual extern object GetObject([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName);
		
		/// <summary>
		/// riid is passed by ref, so the marshaler gives the COM side a pointer to the Guid rather
		/// than a copy of its value. The result still comes back as an IUnknown-based object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		public virtual extern object GetObjectQI([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName, [global::System.Runtime.InteropServices.In] ref global::System.Guid riid);
	}
	
	/// <summary>
	/// Implements both Common.IRendarioObjectmodelObject and IRendarioObjectmodelObject2, which
	/// both declare GetObject. The public GetObject serves the first interface and an explicit
	/// implementation serves the second. It also adds Connect, Disconnect, TryGetObject and
	/// enumeration.
	/// </summary>
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.Guid("0DAA81A9-5956-48B8-9F6C-75727BFBDB91")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class ObjectmodelServiceObjectProxyClass : global::Common.IRendarioObjectmodelObject, global::xTInstrument.ObjectmodelServiceObjectProxy, global::xTInstrument.IObjectmodelServiceObjectProxy, global::Common.IRendarioObjectmodelObject2
	{
		/// <summary>
		/// Same signature as GetObject on ObjectmodelServiceObjectClass; a call through a variable
		/// of this class type lands here.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		public virtual extern object GetObject([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName);
		
		/// <summary>
		/// Same as GetObjectQI on ObjectmodelServiceObjectClass, with riid sent by pointer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		public virtual extern object GetObjectQI([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName, [global::System.Runtime.InteropServices.In] ref global::System.Guid riid);
		
		/// <summary>
		/// Machine is sent as a BSTR, and nothing is returned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Connect([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Machine);
		
		/// <summary>
		/// Takes no arguments; any connection state sits in the COM object, since this wrapper
		/// holds no fields.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern void Disconnect();
		
		/// <summary>
		/// Reports its outcome through the bool return and hands the object out through ppObject,
		/// which is marshaled as IUnknown. Callers should branch on the bool before using ppObject.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern bool TryGetObject([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object ppObject);
		
		/// <summary>
		/// This is an explicit interface implementation, so it is reachable only through an
		/// IRendarioObjectmodelObject2 reference. A call on the class type binds to the public
		/// GetObject above.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		extern object global::Common.IRendarioObjectmodelObject2.GetObject([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string strObjectName);
		
		/// <summary>
		/// Name is also implemented explicitly, so it is visible only after a cast to
		/// IRendarioObjectmodelObject2.
		/// </summary>
		extern string global::Common.IRendarioObjectmodelObject2.Name
		{
			// The COM side returns a BSTR, which the marshaler turns into a managed string for the
			// caller.
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// The custom marshaler turns the COM enumerator into a System.Collections.IEnumerator, and
		/// because GetEnumerator is public, a foreach loop works directly on this class. The
		/// marshaler type is looked up from this string at run time, so the string must name an
		/// assembly the process can load.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern global::System.Collections.IEnumerator GetEnumerator();
	}
	
	/// <summary>
	/// Each member has an explicit number, so integers convert by value: (OnOffSwitchState)4 is
	/// enOnOffSwitchState_On. Renumbering members would change what stored or received integers
	/// mean. default(OnOffSwitchState) is enOnOffSwitchState_None.
	/// </summary>
	public enum OnOffSwitchState
	{
		enOnOffSwitchState_None = 0,
		/// <summary>
		/// Unknown (1) is a separate value from None (0), so a check for one does not catch the
		/// other.
		/// </summary>
		enOnOffSwitchState_Unknown = 1,
		enOnOffSwitchState_Off = 2,
		/// <summary>
		/// SwitchingOn (3) lies numerically between Off (2) and On (4).
		/// </summary>
		enOnOffSwitchState_SwitchingOn = 3,
		enOnOffSwitchState_On = 4,
		/// <summary>
		/// SwitchingOff (5) is numerically greater than On (4), so a test such as state &gt;= On is
		/// also true while the switch is turning off. Compare with == instead of ranges.
		/// </summary>
		enOnOffSwitchState_SwitchingOff = 5,
		/// <summary>
		/// Error (6) is the highest named value. Casting an integer outside 0 to 6, such as 7,
		/// raises no error and yields a value that matches no member.
		/// </summary>
		enOnOffSwitchState_Error = 6
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.IParameterAreaCalculationEvents))]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.Guid("D156494A-7BC5-4B04-B51B-2B92418E0323")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class ParameterAreaCalculationClass : global::xTInstrument.IParameterAreaCalculation, global::xTInstrument.ParameterAreaCalculation, global::xTInstrument.IParameterAreaCalculationEvents_Event, global::Common.IParameter
	{
		/// <summary>
		/// GetAccess, GetName and GetType are the Common.IParameter members, which this class
		/// implements beside its own parameter interface; events arrive through
		/// IParameterAreaCalculationEvents.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enAccessType GetAccess();
		
		/// <summary>
		/// The name is returned as a BSTR and turned into a managed string by the marshaler.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetName();
		
		/// <summary>
		/// This parameterless GetType hides object.GetType, so on a variable of this class type it
		/// returns Common.enParameterType. To get the runtime System.Type, call GetType through an
		/// object reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enParameterType GetType();
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.IParameterAxesMask2Events))]
	[global::System.Runtime.InteropServices.Guid("C07E18FD-3A3B-4498-88BE-3EAE6FA41E7D")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class ParameterAxesMask2Class : global::xTInstrument.IParameterAxesMask2, global::xTInstrument.ParameterAxesMask2, global::xTInstrument.IParameterAxesMask2Events_Event
	{
		/// <summary>
		/// Unlike the other parameter classes here, this one does not implement Common.IParameter.
		/// Its four DispIds rise by one in declaration order, and each must stay equal to the COM
		/// interface's id.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743808)]
		public virtual extern int GetValue();
		
		/// <summary>
		/// The value is written as a single int; nothing is returned to confirm it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743809)]
		public virtual extern void SetValue([global::System.Runtime.InteropServices.In] int Value);
		
		/// <summary>
		/// Returns an int that is separate from GetValue, fetched by its own COM member.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743810)]
		public virtual extern int GetMask();
		
		/// <summary>
		/// Returns a bool for the single axis named by Axis, an enAxisMaskType value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[global::System.Runtime.InteropServices.DispId(1610743811)]
		public virtual extern bool GetAxesValue([global::System.Runtime.InteropServices.In] global::xTInstrument.enAxisMaskType Axis);
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.IParameterCircularScanDirectionEvents))]
	[global::System.Runtime.InteropServices.Guid("0719B5A4-A5DA-4222-85FB-75CE70E9FC1F")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class ParameterCircularScanDirectionClass : global::xTInstrument.IParameterCircularScanDirection, global::xTInstrument.ParameterCircularScanDirection, global::xTInstrument.IParameterCircularScanDirectionEvents_Event, global::Common.IParameter
	{
		/// <summary>
		/// Implements the Common.IParameter trio, like ParameterAreaCalculationClass, with events
		/// from IParameterCircularScanDirectionEvents.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enAccessType GetAccess();
		
		/// <summary>
		/// The returned BSTR becomes a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetName();
		
		/// <summary>
		/// Also hides object.GetType and returns Common.enParameterType on a variable of this class
		/// type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enParameterType GetType();
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.IParameterCircularScanTypeEvents))]
	[global::System.Runtime.InteropServices.Guid("5F90EC60-2E7B-4670-90BD-E81151DF1036")]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class ParameterCircularScanTypeClass : global::xTInstrument.IParameterCircularScanType, global::xTInstrument.ParameterCircularScanType, global::xTInstrument.IParameterCircularScanTypeEvents_Event, global::Common.IParameter
	{
		/// <summary>
		/// Same Common.IParameter trio, with events arriving through
		/// IParameterCircularScanTypeEvents.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enAccessType GetAccess();
		
		/// <summary>
		/// The returned BSTR becomes a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetName();
		
		/// <summary>
		/// Hides object.GetType, as on the other parameter classes.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enParameterType GetType();
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.IParameterDBBeamTypeEvents))]
	[global::System.Runtime.InteropServices.Guid("61878F79-C76B-429F-A06E-59E025462AC8")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class ParameterDBBeamTypeClass : global::xTInstrument.IParameterDBBeamType, global::xTInstrument.ParameterDBBeamType, global::xTInstrument.IParameterDBBeamTypeEvents_Event, global::Common.IParameter
	{
		/// <summary>
		/// Same Common.IParameter trio, with events arriving through IParameterDBBeamTypeEvents.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enAccessType GetAccess();
		
		/// <summary>
		/// The returned BSTR becomes a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetName();
		
		/// <summary>
		/// Hides object.GetType; call through an object reference to get the runtime System.Type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enParameterType GetType();
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.IParameterFillStyleEvents))]
	[global::System.Runtime.InteropServices.Guid("A9D0167E-209D-4C9D-B16B-A631E1E3D695")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class ParameterFillStyleClass : global::xTInstrument.IParameterFillStyle, global::xTInstrument.ParameterFillStyle, global::xTInstrument.IParameterFillStyleEvents_Event, global::Common.IParameter
	{
		/// <summary>
		/// Same Common.IParameter trio, with events arriving through IParameterFillStyleEvents.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enAccessType GetAccess();
		
		/// <summary>
		/// The returned BSTR becomes a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetName();
		
		/// <summary>
		/// Hides object.GetType and returns Common.enParameterType instead.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enParameterType GetType();
	}
	
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.TypeLibType((short)2)]
	[global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(global::xTInstrument.IParameterMillModeEvents))]
	[global::System.Runtime.InteropServices.Guid("390FAFB5-3C0A-4557-8384-220254E86FA5")]
	[global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	public partial class ParameterMillModeClass : global::xTInstrument.IParameterMillMode, global::xTInstrument.ParameterMillMode, global::xTInstrument.IParameterMillModeEvents_Event, global::Common.IParameter
	{
		/// <summary>
		/// Same Common.IParameter trio, with events arriving through IParameterMillModeEvents.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enAccessType GetAccess();
		
		/// <summary>
		/// The returned BSTR becomes a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetName();
		
		/// <summary>
		/// Hides object.GetType, so code that needs the wrapper's System.Type must call it through
		/// an object reference.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		public virtual extern global::Common.enParameterType GetType();
	}
}
