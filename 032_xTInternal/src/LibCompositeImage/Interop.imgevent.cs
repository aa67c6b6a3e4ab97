/*
 * Declares COM bindings for an image-event hub. IImgEventServer registers IImgEvent sinks under a
 * client/server id and sends events. OnImageEvent receives an id plus the same type, value and
 * Index that SendImageEvent takes. The vtable order must match the native interfaces.
 */
namespace LibCompositeImage
{
   using System;
   using System.Runtime.CompilerServices;
   using System.Runtime.InteropServices;

   [Guid("bc69c584-a4f2-470a-a025-e2a267087474")]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [ComImport()]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   public interface IImgEventServer
   {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void RegisterClient([In, MarshalAs(UnmanagedType.Interface)] IImgEvent Client, [In] int nClientServerID);
      
      /// <summary>
      /// Unregistering needs both the sink and its nClientServerID, unlike
      /// ICompositeImage.UnregisterClient, which takes only the sink.
      /// </summary>
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void UnregisterClient([In, MarshalAs(UnmanagedType.Interface)] IImgEvent Client, [In] int nClientServerID);
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void ReleaseAll();
      
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void SendImageEvent([In] int type, [In] int value, [In] int Index);
   }
   [Guid("d88d89be-e10f-4a42-999d-cb4048be425a")]
   [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   [ComImport()]
   public interface IImgEvent
   {
      [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
      void OnImageEvent([In] int id, [In] int type, [In] int value, [In] int Index);
   }
}
