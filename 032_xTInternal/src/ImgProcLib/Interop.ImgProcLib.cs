/*
 * Declares the managed interop surface for a COM image-processing component: a creatable coclass
 * and the dual IRegistration interface it exposes. Callers pass RawImageLib.IRawImage objects as
 * COM interface pointers and get back shifts, a rotation angle, a reliability figure, centers of
 * gravity and brightness statistics, either as return values or through out parameters. No managed
 * code runs in the method bodies, because the runtime forwards each extern call to the native COM
 * object. The class and the interface declare the same members with the same DispIds, so either
 * one reaches a given operation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ImgProcLib
{
	/// <summary>
	/// Creating this class with new makes the runtime activate the COM class whose CLSID is the
	/// Guid below, so the native server must be registered on the machine or construction fails
	/// with a COMException. ClassInterfaceType.None means no class interface is generated, so COM
	/// clients reach the object only through the interfaces it lists.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("1AEE5EF1-793E-430E-A428-512FBB132153")]
	public class CoImgProcClass : IRegistration, CoImgProc
	{
		/// <summary>
		/// Takes two images and writes three results in one call: dX, dY and Reliability. DispIds
		/// in this class run consecutively from 1610743808 to 1610743829, and each must match the
		/// IRegistration member of the same name.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		public virtual extern void RegisterShift([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2, out double dX, out double dY, out double Reliability);

		/// <summary>
		/// Takes the same inputs as RegisterShift and adds an Angle output. Its DispId is one above
		/// RegisterShift's.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		public virtual extern void RegisterShiftRotation([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2, out double dX, out double dY, out double Angle, out double Reliability);

		/// <summary>
		/// RegisterShiftX, RegisterShiftY and RegisterShiftReliability each return one double named
		/// after one of RegisterShift's outputs. A caller that needs all three can make one
		/// RegisterShift call instead of three separate calls across the COM boundary.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		public virtual extern double RegisterShiftX([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		public virtual extern double RegisterShiftY([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		public virtual extern double RegisterShiftReliability([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		/// <summary>
		/// Reports integer coordinates through out parameters. CenterOfGravityX and
		/// CenterOfGravityY return the same-named quantities one at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		public virtual extern void CenterOfGravity([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img, out int CenterX, out int CenterY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		public virtual extern int CenterOfGravityX([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		public virtual extern int CenterOfGravityY([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		/// <summary>
		/// The Rel group, from here through CenterOfGravityYRel, mirrors the earlier methods, but
		/// every coordinate output is a double. That includes the center of gravity, which is an
		/// int in the non-Rel form.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		public virtual extern void RegisterShiftRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2, out double dXRel, out double dYRel, out double Reliability);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		public virtual extern double RegisterShiftXRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		public virtual extern double RegisterShiftYRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		public virtual extern void CenterOfGravityRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img, out double CenterXRel, out double CenterYRel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		public virtual extern double CenterOfGravityXRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		public virtual extern double CenterOfGravityYRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		/// <summary>
		/// Brightness methods come in pairs: the plain form returns int and the Rel form returns
		/// double. For example, AverageBrightness (DispId 1610743822) pairs with
		/// AverageBrightnessRel (1610743823).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		public virtual extern int AverageBrightness([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		public virtual extern double AverageBrightnessRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		public virtual extern int MinimumBrightness([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		public virtual extern double MinimumBrightnessRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		public virtual extern int MaximumBrightness([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		public virtual extern double MaximumBrightnessRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		/// <summary>
		/// Fills average, minimum and maximum in one call. Its out parameter AverageBrightness
		/// shares a name with the method above but is only a parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		public virtual extern void BrightnessValues([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img, out int AverageBrightness, out int MinBrightness, out int MaxBrightness);

		/// <summary>
		/// The double counterpart of BrightnessValues, writing the three brightness figures through
		/// out parameters in the order average, minimum, maximum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		public virtual extern void BrightnessValuesRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img, out double AverageBrightnessRel, out double MinBrightnessRel, out double MaxBrightnessRel);
	}

	/// <summary>
	/// TypeLibType value 4160 is the sum of the TypeLibTypeFlags FDispatchable (4096) and FDual
	/// (64), so the interface can be called through its vtable and also through IDispatch by
	/// DispId. Because this is a ComImport interface, the declaration order of its members fixes
	/// their vtable slots. Reordering or inserting members here would send early-bound calls to the
	/// wrong native method.
	/// </summary>
	[ComImport]
	[Guid("8F47E4C5-9DEF-47D4-BF92-3D6000E114D2")]
	[TypeLibType(4160)]
	public interface IRegistration
	{
		/// <summary>
		/// Every method takes RawImageLib.IRawImage arguments marshaled as COM interface pointers.
		/// [In] sets only the marshaling direction of the pointer; it does not stop the native side
		/// from calling methods on the image. Results come back only through return values and out
		/// parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743808)]
		void RegisterShift([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2, out double dX, out double dY, out double Reliability);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743809)]
		void RegisterShiftRotation([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2, out double dX, out double dY, out double Angle, out double Reliability);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743810)]
		double RegisterShiftX([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743811)]
		double RegisterShiftY([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743812)]
		double RegisterShiftReliability([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		/// <summary>
		/// CenterOfGravity, CenterOfGravityX and CenterOfGravityY hold DispIds 1610743813 to
		/// 1610743815, the same values the coclass uses, so late-bound and early-bound callers land
		/// on the same operation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743813)]
		void CenterOfGravity([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img, out int CenterX, out int CenterY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743814)]
		int CenterOfGravityX([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743815)]
		int CenterOfGravityY([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743816)]
		void RegisterShiftRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2, out double dXRel, out double dYRel, out double Reliability);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		double RegisterShiftXRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743818)]
		double RegisterShiftYRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img1, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743819)]
		void CenterOfGravityRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img, out double CenterXRel, out double CenterYRel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743820)]
		double CenterOfGravityXRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743821)]
		double CenterOfGravityYRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		int AverageBrightness([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743823)]
		double AverageBrightnessRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743824)]
		int MinimumBrightness([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743825)]
		double MinimumBrightnessRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		/// <summary>
		/// MaximumBrightness comes before MaximumBrightnessRel here exactly as in the coclass. The
		/// int and double pairing holds for all three brightness statistics.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		int MaximumBrightness([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743827)]
		double MaximumBrightnessRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743828)]
		void BrightnessValues([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img, out int AverageBrightness, out int MinBrightness, out int MaxBrightness);

		/// <summary>
		/// Final slot of the interface. Any member declared after it would take a new vtable
		/// position, which the native component would also have to provide.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743829)]
		void BrightnessValuesRel([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage Img, out double AverageBrightnessRel, out double MinBrightnessRel, out double MaxBrightnessRel);
	}
}
