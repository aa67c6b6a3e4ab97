/*
 * Declares a COM-imported group of pattern shapes whose members are all extern, so the runtime
 * forwards each call to the underlying COM object. Callers can add, remove, enumerate and ungroup
 * members through the dispatch-numbered methods. The same object also answers the full shape
 * interface explicitly, so the group can stand wherever a single shape is expected. Further
 * methods attach it to lists, set loop counts and persist it as XML. Events raised by the COM
 * object reach .NET handlers through the declared source interface.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SDBPATTERNEXLIBLib
{
	[Guid("6D10150F-B8A3-4F34-8573-8A36DFAE13E6")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("SDBPATTERNEXLIBLib.IPatternGroupExEvents\0")]
	[ComImport]
	public partial class PatternGroupExClass : IPatternGroupEx, PatternGroupEx, IPatternGroupExEvents_Event, IPatternShapeEx,
		IPatternShapeInternal, Common.IXMLPersist, IEnumerable
	{
		/// <summary>
		/// This public Clone and the explicit IPatternShapeEx.Clone below are separate
		/// declarations, and both return the shape interface through a runtime callable wrapper.
		/// Which one runs depends on whether the caller holds the class or the interface.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern xTInstrument.IPatternShape Clone();

		/// <summary>
		/// DispId -4 is the standard COM new-enumerator ID. The custom marshaler turns the COM
		/// IEnumVARIANT into an IEnumerator, which is what lets foreach walk the group's members.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// pShape must be a COM-visible IPatternShapeEx, because it is marshaled as an interface
		/// pointer.
		/// </summary>
		[DispId(258)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([In][MarshalAs(UnmanagedType.Interface)] IPatternShapeEx pShape);

		/// <summary>
		/// Item crosses as a plain 32-bit integer. What it selects is decided by the COM object.
		/// </summary>
		[DispId(259)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([In] int Item);

		[DispId(260)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Ungroup();

		/// <summary>
		/// These explicit implementations are reachable only through an IPatternShapeEx reference,
		/// not through a PatternGroupExClass variable. ID, Type and State come back as plain
		/// values.
		/// </summary>
		extern int IPatternShapeEx.ID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern xTInstrument.enPatternType IPatternShapeEx.Type
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern xTInstrument.ParameterDBBeamType IPatternShapeEx.Beam
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Most shape properties return parameter objects as interface pointers, not raw numbers.
		/// The caller therefore gets a wrapper around the COM-side parameter rather than a copied
		/// value.
		/// </summary>
		extern Common.ParameterFloat IPatternShapeEx.DwellTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.CenterX
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.CenterY
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.Rotation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterString IPatternShapeEx.GasType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.Defocus
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterInteger IPatternShapeEx.PointCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.RefreshTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.TotalBeamTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterInteger IPatternShapeEx.PassCount
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.LoopTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.TotalTime
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterInteger IPatternShapeEx.Sequence
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterBoolean IPatternShapeEx.Enable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern xTInstrument.IPatternShape IPatternShapeEx.Clone();

		extern xTInstrument.enPatternState IPatternShapeEx.State
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.Blur
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.InteractionDiameter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.TotalDiameter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.VolumePerDose
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.SaturationSputterRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.Depth
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.TotalVolumeSputterRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.SaturationCurrentDensity
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.MaximumDosePerArea
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.VolumeEtchRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.VolumeGasAssistedRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.VolumeDoseLimitedRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.TotalLinearSputterRate
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.TotalBeamArea
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		extern Common.ParameterFloat IPatternShapeEx.DepthPerPass
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Application is the only shape property here with a setter. The value is passed in as an
		/// interface pointer, and the getter returns one.
		/// </summary>
		extern PatternApplication IPatternShapeEx.Application
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			set;
		}

		extern Common.ParameterFloat IPatternShapeEx.RelativeInteractionDiameter
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// MinimumBeamCurrent and MaximumHFW return plain doubles rather than parameter objects, so
		/// there is nothing further to read or set on the result.
		/// </summary>
		extern double IPatternShapeEx.MinimumBeamCurrent
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		extern double IPatternShapeEx.MaximumHFW
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// PatternControl is passed as an interface pointer from the imaging library.
		/// DetachFromImagingPatternList takes no argument, so the COM object itself must hold
		/// whatever list this attaches.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttachToImagingPatternList([In][MarshalAs(UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DetachFromImagingPatternList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetScanFieldSize([In] xTInstrument.enDBBeamType enBeamType, [In] double value);

		/// <summary>
		/// As with the imaging list, the detach call takes no argument and relies on the COM object
		/// to track the attached parent list.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AttachToParentList([In][MarshalAs(UnmanagedType.Interface)] IPatternListInternal List);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DetachFromParentList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSequenceDirect([In] int SequenceNumber);

		/// <summary>
		/// PrepareForMill, PrepareForParallelMill and CleanupAfterMill take no arguments and return
		/// nothing. Any failure they report arrives only as an exception from the HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForMill();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PrepareForParallelMill();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CleanupAfterMill();

		/// <summary>
		/// IsValid returns void, so it cannot signal invalidity through a result. A failing HRESULT
		/// from the COM object is the only way it reports a problem, and it arrives as an
		/// exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsValid();

		/// <summary>
		/// LoopCount is passed by value without an In attribute. Because it is a blittable int, it
		/// still crosses as a plain integer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLoopCount(int LoopCount);

		/// <summary>
		/// The count comes back through the ref parameter, not as a return value. The caller's
		/// variable is marshaled in and copied back out after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetLoopCount(ref int LoopCount);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetDefaultBeamType([In] xTInstrument.enDBBeamType BeamType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBeamTypeAccess([In] Common.enAccessType AccessType);

		/// <summary>
		/// Load and Save implement the XML persistence interface. Here Load takes the XML as a
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Load([In][MarshalAs(UnmanagedType.BStr)] string xmlString);

		/// <summary>
		/// Save hands the XML back through an out BSTR. That BSTR is converted into a managed
		/// string and stored in xmlString when the call returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Save([MarshalAs(UnmanagedType.BStr)] out string xmlString);
	}
}
