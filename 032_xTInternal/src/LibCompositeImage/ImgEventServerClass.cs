/*
 * Binds the native COM class of an image event server. RegisterClient and UnregisterClient each
 * take an IImgEvent sink together with an int id, ReleaseAll takes no arguments, and
 * SendImageEvent hands a type, a value and an index to the native side. With ClassInterface None
 * no class interface is generated, so these members are reached through the interfaces the class
 * implements.
 */
namespace LibCompositeImage
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("43BC3ECC-8E5F-4515-84F2-DCC8C788C77C"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class ImgEventServerClass : IImgEventServer, ImgEventServer
    {
        /// <summary>
        /// A managed IImgEvent implementation passed here is wrapped and handed over as a COM
        /// interface pointer. The int id travels with it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RegisterClient([MarshalAs(UnmanagedType.Interface), In] IImgEvent Client, [In] int nClientServerID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UnregisterClient([MarshalAs(UnmanagedType.Interface), In] IImgEvent Client, [In] int nClientServerID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReleaseAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SendImageEvent([In] int type, [In] int value, [In] int Index);
    }
}
