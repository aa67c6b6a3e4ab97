/*
 * COM coclass for an infrared beam that exposes one parameterized read-only property.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class InfraredBeamClass 
	/// </summary>
	[ComImport]
	[Guid("511BDA45-5237-4FAD-9DE4-D31FB76A1600")]  
	[ClassInterface(ClassInterfaceType.None)]
	public class InfraredBeamClass
 :
		IInfraredBeam,
		InfraredBeam
	{
		/// <summary>
		/// SpecialName together with the get_ prefix marks a COM property getter that takes
		/// arguments, which C# can only call as a method.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(24)]
		public virtual extern double get_ExpectedBeamDiameter([In] double HV, [In] double Spot, [In] double ApertureDiameter);
	}
}
