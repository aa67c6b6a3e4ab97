/*
 * COM coclass for the ion beam, which raises ICPBeamEvents and exposes four parameterized
 * read-only properties. These return an expected beam diameter, an aperture diameter or an
 * expected beam current from HV, Spot, ApertureDiameter or a beam-current index.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class IonBeamClass 
	/// </summary>
	[ComImport]
	[Guid("9978A22E-A793-4ED0-82A6-1507259CE028")]  
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("xTInstrument.ICPBeamEvents\0")]
	public partial class IonBeamClass
 :
		IIonBeam,
		IonBeam,
		ICPBeamEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(24)]
		public virtual extern double get_ExpectedBeamDiameter([In] double HV, [In] double Spot, [In] double ApertureDiameter);
		/// <summary>
		/// Like the other getters here, this is a get_ accessor marked SpecialName, so C# sees it
		/// as a method rather than as an indexed property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(30)]
		public virtual extern double get_BeamDefinitionApertureDiameter([In] int BeamCurrentIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(31)]
		public virtual extern double get_ExpectedBeamCurrentForBCIndex([In] double HV, [In] int BeamCurrentIndex);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(32)]
		public virtual extern double get_ExpectedBeamDiameterForBCIndex([In] double HV, [In] int BeamCurrentIndex);
	}
}
