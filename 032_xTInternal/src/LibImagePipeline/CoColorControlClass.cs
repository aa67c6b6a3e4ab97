/*
 * Binds the native COM class for colour control. SetState and GetState carry the enable state as
 * an int rather than a bool. SetLutData and GetLutData move a colour lookup table as raw bytes
 * with an explicit length.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ComConversionLoss, ClassInterface(ClassInterfaceType.None), Guid("AB42527C-E98C-4870-A8A1-489FD4C1E0E9"), TypeLibType((short) 2)]
    public class CoColorControlClass : IColorControl, CoColorControl
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetState([In] int bEnable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetState();
        /// <summary>
        /// Passing ref array[0] pins the array for the call and hands over the address of its first
        /// byte. The array must hold at least nLength bytes, for example 256 bytes when nLength is
        /// 256.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLutData([In] int nLength, [In] ref byte pbColorLutData);
        /// <summary>
        /// The buffer is a raw pointer owned by the caller, for example from Marshal.AllocHGlobal.
        /// nLength comes back through out, and the bytes are copied into managed memory with
        /// Marshal.Copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLutData(out int nLength, [Out] IntPtr pbColorLutData);
    }
}
