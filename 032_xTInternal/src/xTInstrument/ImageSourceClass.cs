/*
 * COM coclass for an image source that hands out a copy of its image and, through a hidden member,
 * a pipeline component of a given type.
 */
namespace xTInstrument
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Class ImageSourceClass 
	/// </summary>
	[ComImport]
	[Guid("20D68779-6249-4937-B8AA-9EAFA99B566A")]  
	[ClassInterface(ClassInterfaceType.None)]
	public class ImageSourceClass
 :
		IImageSource,
		ImageSource
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern PersistableImage GetImageCopy();
		/// <summary>
		/// FHidden hides this member from type-library browsers without changing how it is called.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern LibImagePipeline.IImagePipeline GetFilter([In] LibImagePipeline.ImagePipelineComponent_Type FilterType);
	}
}
