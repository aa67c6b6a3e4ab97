/*
 * COM coclass for an image data source that offers Start, Stop, detector and image attachment, and
 * a filter restart, each dispatched natively by DispId. Its events come from
 * IImageDataSourceEvents, which is named in ComSourceInterfaces with a trailing null that ends the
 * list, and they reach .NET handlers through IImageDataSourceEvents_Event. ClassInterfaceType.None
 * leaves only the implemented interfaces visible to COM.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class ImageDataSourceClass 
	/// </summary>
	[ComImport]
	[Guid("E3D6F626-A10B-48AC-915C-D511BE409D75")]  
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("xTInstrument.IImageDataSourceEvents\0")]
	public class ImageDataSourceClass
 :
		IImageDataSource,
		ImageDataSource,
		IImageDataSourceEvents_Event
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		public virtual extern void Start();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void Stop();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void AttachDetector([In,MarshalAs(UnmanagedType.BStr)] string DetectorApplication, [In,MarshalAs(UnmanagedType.Interface)] IDetector Detector);
		/// <summary>
		/// The result is an int, not a bool, and its meaning is set by the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern int IsDetectorApplicationActive([In,MarshalAs(UnmanagedType.BStr)] string DetectorApplication);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern void AttachImage([In,MarshalAs(UnmanagedType.Interface)] ImageSource Image);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern void RestartFilter();
	}
}
