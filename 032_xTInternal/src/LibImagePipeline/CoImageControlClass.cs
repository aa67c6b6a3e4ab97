/*
 * Binds the native COM class for image control. SetParameters and GetParameters carry the X and Y
 * resolution with an ImagePipelinePixel_Format. SetData and GetData move image bytes with an
 * explicit length.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None), Guid("062E7318-CDBA-4CDC-B756-375CE4076689")]
    public class CoImageControlClass : IImageControl, CoImageControl
    {
        /// <summary>
        /// GetParameters returns the pixel format as its result, while the two resolutions come
        /// back through out, in the reverse of this setter's argument layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetParameters([In] int nXresolution, [In] int nYresolution, [In] ImagePipelinePixel_Format enPixelFormat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern ImagePipelinePixel_Format GetParameters(out int nXresolution, out int nYresolution);
        /// <summary>
        /// Passing ref buffer[0] pins the byte array for the call and hands over its first address.
        /// The buffer must hold at least nLength bytes; for example, 640 by 480 pixels at one byte
        /// per pixel needs 307200.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetData([In] int nLength, [In] ref byte ppData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetData([In] int nLength, out byte ppData);
    }
}
