/*
 * Declares managed classes that stand for COM objects, so .NET code can create or receive them and
 * call their methods as ordinary C# calls. Each class is marked ComImport with a fixed GUID, and
 * its methods here are extern with no managed body. The runtime forwards every call to the COM
 * object behind the wrapper, marshaling strings as BSTR and object arguments as COM interface
 * pointers. Classes tagged with ComSourceInterfaces also raise the named COM event interfaces as
 * .NET events, and those that list IEnumerable return a COM enumerator adapted for foreach.
 * Signatures, DispIds and attribute flags must match the COM side exactly, because a mismatch
 * shows up only at runtime, not at compile time.
 */
namespace XTPRIVATEDATAPARSERLib
{
	
	/// <summary>
	/// The type library marks this class creatable, so new xTPrivateDataParserClass() asks COM to
	/// activate the class registered under this GUID, and that fails at runtime if the class is not
	/// registered. Its members turn a pair of memento objects into one string and back, with
	/// variants that also take a configurator or a user text.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.GuidAttribute("043467BB-F458-4B1E-98A0-B2FDA3678E23")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class xTPrivateDataParserClass : global::XTPRIVATEDATAPARSERLib.IxTPrivateDataParser, global::XTPRIVATEDATAPARSERLib.xTPrivateDataParser
	{
		/// <summary>
		/// Passes both memento interface pointers to the COM object and returns its BSTR result as
		/// a managed string. Late-bound callers reach this method through DispId 1 rather than its
		/// name, so the number must not change.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string ExportPrivateData([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::xTInstrument.Memento Memento, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DatabarConfigLib.UserMemento UserMemento);
		
		/// <summary>
		/// Has the reverse shape of ExportPrivateData: it takes a string and fills both out
		/// parameters with interface pointers supplied by the COM side, which arrive as runtime
		/// callable wrappers. Both outs are assigned by the callee, so callers need no initial
		/// values.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void ImportPrivateData([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PrivateData, [global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::xTInstrument.Memento Memento, [global::System.Runtime.InteropServices.OutAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::DatabarConfigLib.UserMemento UserMemento);
		
		/// <summary>
		/// Declared as a method rather than a C# property, so callers invoke it with the
		/// configurator as an argument and read the BSTR result as a string.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string get_SelectedDatabar([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DatabarConfigLib.Configurator pIConfigurator);
		
		/// <summary>
		/// Same export shape as ExportPrivateData with a third interface argument. All three
		/// arguments are tagged In, so the COM object receives them as inputs and nothing is
		/// written back to the caller's variables.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string ExportPrivateDataEx([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::xTInstrument.Memento Memento, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DatabarConfigLib.UserMemento UserMemento, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DatabarConfigLib.Configurator DatabarConfigurator);
		
		/// <summary>
		/// Extends ExportPrivateDataEx with a fourth argument marshaled as BSTR. A null UserText
		/// reaches the COM side as a null BSTR, not as an empty string.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string ExportPrivateDataOverrideUserText([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::xTInstrument.Memento Memento, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DatabarConfigLib.UserMemento UserMemento, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::DatabarConfigLib.Configurator DatabarConfigurator, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string UserText);
	}
}
namespace xTInstrument
{
	
	/// <summary>
	/// This class has no FCanCreate flag, so its type library does not advertise it as creatable.
	/// CreateParameters returns the same AcquireImageParameters type that AcquireImage takes as its
	/// third argument, which links the two calls.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("264A1092-A633-402F-86E4-C42A4AE3ED80")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class AcquisitionClass : global::xTInstrument.IAcquisition, global::xTInstrument.Acquisition
	{
		/// <summary>
		/// Takes the beam enum by value and the detector and parameters as interface pointers, then
		/// returns a PersistableImage wrapper. Any object that implements IDetector fits the second
		/// argument, CDEMClass below among them.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::xTInstrument.PersistableImage AcquireImage([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enDBBeamType Beam, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::xTInstrument.IDetector Detector, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::xTInstrument.AcquireImageParameters parameters);
		
		/// <summary>
		/// Takes no arguments, so it cannot name a particular acquisition. It acts on whatever
		/// state the COM object itself holds.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void AbortAcquireImage();
		
		/// <summary>
		/// Returns an AcquireImageParameters wrapper, the type AcquireImage expects. If the COM
		/// side reports a failure HRESULT, it surfaces here as a COMException rather than a null
		/// result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::xTInstrument.AcquireImageParameters CreateParameters();
	}
	
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IMementoEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.GuidAttribute("A7F94117-D885-4DDD-AC9E-DF4CE8F04CFB")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public partial class AlexMementoClass : global::xTInstrument.IAlexMemento, global::xTInstrument.AlexMemento, global::xTInstrument.IMementoEvents_Event
	{
		/// <summary>
		/// Looks up an item by a BSTR name and returns it as an IMementoItem wrapper. The enclosing
		/// class is creatable and raises the events declared by IMementoEvents.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::xTInstrument.IMementoItem Find([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
		
		/// <summary>
		/// Takes an item interface and returns a string, the reverse signature of Find. Together
		/// the two let callers go between names and items.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string Name([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::xTInstrument.IMementoItem pIItem);
		
		/// <summary>
		/// Returns a Memento interface rather than this class type, so callers who need members of
		/// the more specific interfaces must cast the result, which performs a QueryInterface on
		/// the COM object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		public virtual extern global::xTInstrument.Memento Clone();
	}
	
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IAlignmentProcedureEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("0561B19F-E961-4811-891F-735106DA30AC")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public partial class AlignmentProcedureClass : global::xTInstrument.IAlignmentProcedure, global::xTInstrument.AlignmentProcedure, global::xTInstrument.IAlignmentProcedureEvents_Event
	{
		/// <summary>
		/// Start, Next, Previous, Finish and Cancel take no arguments and return nothing. Progress
		/// through the procedure is therefore held by the COM object and reported, if at all,
		/// through the IAlignmentProcedureEvents events this class raises.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Start();
		
		/// <summary>
		/// Moves on from the step the COM object currently holds. A failure HRESULT from the COM
		/// side is thrown as a COMException.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(3)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Next();
		
		/// <summary>
		/// Steps back within the state held by the COM object. Like Next, it gives no result to
		/// check, so errors arrive only as exceptions.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Previous();
		
		/// <summary>
		/// Finish and Cancel are distinct members with DispIds 5 and 6, so late-bound callers must
		/// use those numbers to reach the intended one.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Finish();
		
		/// <summary>
		/// Cancel takes no arguments, so it acts on whatever procedure state the COM object holds
		/// at the time of the call.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Cancel();
	}
	
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IAperturesEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("8F5EB7BA-DF1B-4006-BA04-FC9E9D1A3174")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public partial class AperturesClass : global::xTInstrument.IApertures, global::xTInstrument.Apertures, global::xTInstrument.IAperturesEvents_Event, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard OLE Automation id for a collection's new-enumerator member.
		/// The custom marshaler wraps the returned IEnumVARIANT as an IEnumerator, so foreach over
		/// this object works. Items arrive typed as object and need casting.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
			"CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
			"0a3a")]
		public virtual extern   global::System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Returns the date as a BSTR string, not a DateTime, so parsing it and knowing its format
		/// are left to the caller.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		public virtual extern string GetLastResetDate();
		
		/// <summary>
		/// Takes no argument, so it cannot target a single item from the enumeration. Whatever it
		/// resets applies to the object as a whole.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void ResetAllLifeTimes();
	}
	
	/// <summary>
	/// The event source is given with an assembly-qualified name, so IActionEvents is looked up in
	/// the Interop.Common assembly rather than in this one. The trailing null character ends the
	/// list of source interfaces.
	/// </summary>
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common.IActionEvents, Interop.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("7EA0DB57-D214-4AE6-B2F3-8F9655D9387B")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class AutoGainOffsetActionClass : global::xTInstrument.IAutoGainOffsetAction, global::xTInstrument.AutoGainOffsetAction, global::xTInstrument.IActionEvents_Event
	{
		/// <summary>
		/// The Common.enCallType argument is passed by value as an enum, so its numeric value must
		/// match the numbering the COM side expects.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Start([global::System.Runtime.InteropServices.InAttribute()] global::Common.enCallType CallType);
		
		/// <summary>
		/// Abort carries DispId 5 and Cancel carries DispId 6. Both take no arguments and act on
		/// the action the COM object is running.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Abort();
		
		/// <summary>
		/// Cancel is a separate COM member from Abort, so the two are not interchangeable for
		/// late-bound callers who dispatch by number.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Cancel();
		
		/// <summary>
		/// Returns two doubles through out parameters instead of a return value. Both are written
		/// by the COM side, so callers may pass unassigned variables.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(20)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void AnalyzeParameters(out double BlackTarget, out double WhiteTarget);
	}
	
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IAutoIdleControlEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.GuidAttribute("5927944D-D304-4549-BC97-4ECCF16A0E32")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public partial class AutoIdleControlClass : global::xTInstrument.IAutoIdleControl, global::xTInstrument.AutoIdleControl, global::xTInstrument.IAutoIdleControlEvents_Event
	{
		/// <summary>
		/// The class is creatable and raises IAutoIdleControlEvents events. None of its members
		/// carries a DispId, so they are reached through the interface rather than by dispatch
		/// number.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void ResetIdleCounter();
		
		/// <summary>
		/// The value comes back through the out int rather than as a return value. The callee
		/// always assigns it, so no initial value is needed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void GetTotalIdleSeconds(out int seconds);
		
		/// <summary>
		/// Uses the same out int pattern as GetTotalIdleSeconds. It reads a setting from the COM
		/// object and changes nothing.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void GetIdleAfter(out int seconds);
		
		/// <summary>
		/// Also reports through an out int. The three getters are independent calls, so a value
		/// read here may differ from one read a moment later if the COM object changes it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void GetNotifyInAdvance(out int seconds);
	}
	
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IBeamCurrentsEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("321933F0-3712-4B48-A553-6463FDCB9639")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public partial class BeamCurrentsClass : global::xTInstrument.IBeamCurrents, global::xTInstrument.BeamCurrents, global::xTInstrument.IBeamCurrentsEvents_Event, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Unlike the other enumerators in this document, this one has no DispId -4 attribute.
		/// Early-bound foreach still works through the custom marshaler, which adapts the returned
		/// IEnumVARIANT to an IEnumerator.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
			"CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
			"0a3a")]
		public virtual extern   global::System.Collections.IEnumerator GetEnumerator();
	}
	
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IBeamTravelEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("AD871014-90F4-4570-A261-C8A689D61363")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public partial class BeamTravelClass : global::xTInstrument.IBeamTravel, global::xTInstrument.BeamTravel, global::xTInstrument.IBeamTravelEvents_Event
	{
		/// <summary>
		/// Takes a state mask and an int timeout and returns a value of the same enum type. A
		/// caller can OR several states into the mask and compare the returned state against them.
		/// The unit of TimeOut is not shown here and is passed through unchanged.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(2)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern global::xTInstrument.enBeamTravelState WaitForState([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enBeamTravelState StateMask, [global::System.Runtime.InteropServices.InAttribute()] int TimeOut);
		
		/// <summary>
		/// Takes source and target beams of the same enum type. Nothing in the signature prevents
		/// FromBeam and ToBeam from being equal, so that case is handled by the COM side.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Move([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enDBBeamType FromBeam, [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enDBBeamType ToBeam);
		
		/// <summary>
		/// Takes no arguments, so it stops whatever travel the COM object has under way rather than
		/// a specific move.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Stop();
		
		/// <summary>
		/// Both ImagePos structs go by ref with only the In tag, so they are passed to the COM side
		/// by address as inputs. Because ref is required, the caller must supply assignable
		/// variables.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(7)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void ImageMove([global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enDBBeamType FromBeam, [global::System.Runtime.InteropServices.InAttribute()] ref global::xTInstrument.ImagePos FromPosition, [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enDBBeamType ToBeam, [global::System.Runtime.InteropServices.InAttribute()] ref global::xTInstrument.ImagePos ToPosition);
	}
	
	/// <summary>
	/// The type library marks this class creatable. It offers two ways to connect to an element by
	/// a BSTR path: one returns the object directly, the other returns a bool and hands the object
	/// back through an out parameter.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.GuidAttribute("118A73A8-EA3F-4EB0-8211-49C1F2440866")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class BigSnapshotFactoryClass : global::xTInstrument.IBigSnapshotFactory, global::xTInstrument.BigSnapshotFactory
	{
		/// <summary>
		/// Returns an IUnknown as a plain object, so callers cast it to the interface they need,
		/// which performs a QueryInterface. A failure HRESULT is thrown as a COMException.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610678272)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		public virtual extern object ConnectToElement([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string elementBrickPath);
		
		/// <summary>
		/// Reports the outcome as a bool and places the IUnknown in pUnk. Callers should check the
		/// bool before using pUnk.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610678273)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   bool TryConnectToElement([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string elementBrickPath, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)] out object pUnk);
	}
	
	/// <summary>
	/// Implements IDetector, so an instance can be passed as the detector argument of
	/// AcquisitionClass.AcquireImage. It raises the events declared by IDetectorEvents.
	/// </summary>
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IDetectorEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("E7C4CACF-05CC-49D7-A6BE-5F37A516C046")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class CDEMClass : global::xTInstrument.ICDEM, global::xTInstrument.CDEM, global::xTInstrument.IDetectorEvents_Event, global::xTInstrument.IDetector
	{
		/// <summary>
		/// Returns a Common.ControlItemFloat object through an out interface pointer instead of a
		/// plain number. Reading or changing the value goes through that object's own members.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(20)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void GridVoltage([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat Grid);
		
		/// <summary>
		/// Follows the same out-object pattern as GridVoltage. Each call returns a new wrapper
		/// around whatever object the COM side hands back.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(21)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void BiasVoltage([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat Bias);
		
		/// <summary>
		/// The out parameter shares its name with the method. This compiles because the parameter
		/// is scoped to the signature, and it does not affect marshaling.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(22)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void ElectronicGain([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] out global::Common.ControlItemFloat ElectronicGain);
		
		/// <summary>
		/// Unlike GridVoltage, the default comes back as a plain double through an out parameter,
		/// with no control object to write through.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(23)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void DefaultGridVoltage(out double DefaultGridVoltage);
		
		/// <summary>
		/// Returns a double through an out parameter, matching the shape of DefaultGridVoltage.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(24)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void DefaultBiasVoltage(out double DefaultBiasVoltage);
		
		/// <summary>
		/// Returns a double through an out parameter. It pairs with ElectronicGain in the same way
		/// the other defaults pair with their control items.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(25)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void DefaultElectronicGain(out double DefaultElectronicGain);
	}
	
	/// <summary>
	/// Not marked creatable in the type library and declares no event source. Its single member
	/// takes and returns nothing.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("4E908973-2E75-4FA4-A5F5-8FE79E3B4298")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class CapProbeClass : global::xTInstrument.ICapProbe, global::xTInstrument.CapProbe
	{
		/// <summary>
		/// Takes no arguments. Its effect is visible only through other members of the COM object,
		/// and failures arrive as COMException.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void ResetTrainedValues();
	}
	
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IFibGunControlEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("6098F563-C6A5-481D-A56D-13210B175E04")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public partial class CoFibGunControlClass : global::xTInstrument.IFibGunControl, global::xTInstrument.CoFibGunControl, global::xTInstrument.IFibGunControlEvents_Event
	{
		/// <summary>
		/// The state is a raw int, not an enum, so the valid values are defined only by the COM
		/// object. The enclosing class raises IFibGunControlEvents events.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void SetStateSynchronously([global::System.Runtime.InteropServices.InAttribute()] int State);
		
		/// <summary>
		/// Converts an int error code into text returned through an out BSTR. The codes it accepts
		/// are those the COM object itself defines.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void GetErrorText([global::System.Runtime.InteropServices.InAttribute()] int Error, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string psErrorText);
	}
	
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IFibHVModuleEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("0028B626-2774-4ED8-A236-AA93722408DD")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public partial class CoFibHVModuleClass : global::xTInstrument.IFibHVModule, global::xTInstrument.CoFibHVModule, global::xTInstrument.IFibHVModuleEvents_Event
	{
		/// <summary>
		/// Takes the target as a double and a timeout as an int. Both are passed through unchanged
		/// to the COM side, which decides how long the call blocks.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void SetPointAndWait([global::System.Runtime.InteropServices.InAttribute()] double Value, [global::System.Runtime.InteropServices.InAttribute()] int TimeoutMs);
	}
	
	/// <summary>
	/// An int-backed enum whose numbers must match the values the COM side uses. Renumbering a
	/// member would change what that member means across interop.
	/// </summary>
	public enum CommandState
	{
		/// <summary>
		/// Zero is also default(CommandState), so an unassigned field of this type reads as
		/// CommandState_Allowed.
		/// </summary>
		CommandState_Allowed = 0,
		/// <summary>
		/// Must stay 1 to match the COM side's numbering.
		/// </summary>
		CommandState_NotAllowed = 1,
		/// <summary>
		/// Must stay 2. Any value outside 0 to 2 still fits in the enum but has no named member.
		/// </summary>
		CommandState_Busy = 2,
	}
	
	/// <summary>
	/// Implements Common.IAction alongside its own interfaces. The explicit IAction members below
	/// let the object be used anywhere an IAction is expected. Like AutoGainOffsetActionClass, it
	/// takes its event source from the Interop.Common assembly.
	/// </summary>
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common.IActionEvents, Interop.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("B9AD0D0A-BDC5-4EC0-8AC5-F4CED711C3E0")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class CompleteFrameActionClass : global::xTInstrument.ICompleteFrameAction, global::xTInstrument.CompleteFrameAction, global::xTInstrument.IActionEvents_Event, global::Common.IAction
	{
		/// <summary>
		/// This public Start is used when the object is called through the class or its own
		/// interfaces. It uses DispId 1, the same number as in AutoGainOffsetActionClass.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Start([global::System.Runtime.InteropServices.InAttribute()] global::Common.enCallType CallType);
		
		/// <summary>
		/// Abort keeps DispId 5 and Cancel keeps DispId 6, matching the numbering in
		/// AutoGainOffsetActionClass.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(5)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Abort();
		
		/// <summary>
		/// Cancel takes no arguments and acts on the action the COM object is running.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(6)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Cancel();
		
		/// <summary>
		/// Adds an int FrameCount ahead of CallType. Its DispId 20 matches AnalyzeParameters in
		/// AutoGainOffsetActionClass, but DispIds are scoped per interface, so there is no clash.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(20)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void StartEx([global::System.Runtime.InteropServices.InAttribute()] int FrameCount, [global::System.Runtime.InteropServices.InAttribute()] global::Common.enCallType CallType);
		
		/// <summary>
		/// An explicit implementation. A call through a Common.IAction reference lands here and
		/// goes out through that interface, while a call on the class uses the public Start above.
		/// Both reach the same COM object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		extern void global::Common.IAction.Start([global::System.Runtime.InteropServices.InAttribute()] global::Common.enCallType CallType);
		
		/// <summary>
		/// Explicit Abort for IAction callers. It cannot be called on a variable typed as the class
		/// without a cast to Common.IAction.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		extern void global::Common.IAction.Abort();
		
		/// <summary>
		/// Explicit Cancel for IAction callers, reached the same way as the explicit Start and
		/// Abort.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		extern void global::Common.IAction.Cancel();
	}
	
	[global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("xTInstrument.IConsumableListEvents\0")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.GuidAttribute("3149FC24-E7E4-48AA-A37C-76674E3DD78A")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public partial class ConsumableListClass : global::xTInstrument.IConsumableList, global::xTInstrument.ConsumableList, global::xTInstrument.IConsumableListEvents_Event, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// The class is creatable and raises IConsumableListEvents events. DispId -4 and the custom
		/// marshaler make foreach over it work, with items typed as object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
			"CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
			"0a3a")]
		public virtual extern   global::System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Takes a path and a record type and returns an int. SetState, GetState and Remove each
		/// identify an entry by an int Cookie.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern int Add([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enConsumableType TypeOfRecord);
		
		/// <summary>
		/// Writes a state and a description for the entry given by Cookie. A null Description is
		/// marshaled as a null BSTR.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void SetState([global::System.Runtime.InteropServices.InAttribute()] int Cookie, [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enConsumableState State, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);
		
		/// <summary>
		/// Fills three out values, path, state and description, for one Cookie. All three are
		/// assigned by the callee.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void GetState([global::System.Runtime.InteropServices.InAttribute()] int Cookie, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Path, out global::xTInstrument.enConsumableState enState, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
		
		/// <summary>
		/// Removes the entry given by Cookie. How an unknown Cookie is handled is up to the COM
		/// side, which reports a failure as a COMException.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Remove([global::System.Runtime.InteropServices.InAttribute()] int Cookie);
	}
	
	/// <summary>
	/// Implements the same IConsumableList interface as ConsumableListClass, so its signatures and
	/// DispIds must stay in step with those above. It has no ComSourceInterfaces attribute and so
	/// raises no .NET events.
	/// </summary>
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.GuidAttribute("00FF0794-D8A9-417C-BABD-2280FD4DCE85")]
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class ConsumableListEntryClass : global::xTInstrument.IConsumableList, global::xTInstrument.ConsumableListEntry, global::System.Collections.IEnumerable
	{
		/// <summary>
		/// Same enumerator contract as ConsumableListClass.GetEnumerator: DispId -4, an
		/// IEnumVARIANT adapted for foreach, and items typed as object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(-4)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, " +
			"CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d5" +
			"0a3a")]
		public virtual extern   global::System.Collections.IEnumerator GetEnumerator();
		
		/// <summary>
		/// Same signature and DispId as ConsumableListClass.Add, as the shared IConsumableList
		/// interface requires.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743811)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern int Add([global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Path, [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enConsumableType TypeOfRecord);
		
		/// <summary>
		/// Mirrors ConsumableListClass.SetState, taking the state enum by value and the description
		/// as a BSTR.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743812)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void SetState([global::System.Runtime.InteropServices.InAttribute()] int Cookie, [global::System.Runtime.InteropServices.InAttribute()] global::xTInstrument.enConsumableState State, [global::System.Runtime.InteropServices.InAttribute(), global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Description);
		
		/// <summary>
		/// Mirrors ConsumableListClass.GetState. All three out values are written by the COM
		/// object.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743813)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void GetState([global::System.Runtime.InteropServices.InAttribute()] int Cookie, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Path, out global::xTInstrument.enConsumableState enState, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] out string Description);
		
		/// <summary>
		/// Mirrors ConsumableListClass.Remove. Changing its DispId here alone would break
		/// late-bound callers that treat both classes alike.
		/// </summary>
		[global::System.Runtime.InteropServices.DispIdAttribute(1610743814)]
		[global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		public virtual extern   void Remove([global::System.Runtime.InteropServices.InAttribute()] int Cookie);
	}
}
