using System;

namespace SydaLia.Net
{
   /// <summary>Owns a pointer to a native memory tile loader.</summary>
   public partial class NativeMemoryTileLoaderHandle : IDisposable
   {
      /// <summary>
      /// Raw native pointer owned by this handle and released through Reset.
      /// </summary>
      private unsafe SydaLia.Stitch.MemoryTileLoader* m_p;

      public unsafe NativeMemoryTileLoaderHandle(SydaLia.Stitch.MemoryTileLoader* p)
      {
         m_p = p;
      }

      /// <summary>
      /// Returns the stored pointer unchanged, null once the handle has been reset.
      /// </summary>
      public static unsafe SydaLia.Stitch.MemoryTileLoader* Dereference(NativeMemoryTileLoaderHandle handle)
      {
         return handle.m_p;
      }

      protected virtual void Dispose(bool isDisposing)
      {
         Reset();
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
   }

   /// <summary>Encapsulates the native MemoryTileLoader class, which provides individual tile images for stitching from memory.</summary>
   /// <remarks>
   /// An instance of this type implements the <see cref="ITileLoader" /> interface.
   /// </remarks>
   public class MemoryTileLoader : ITileLoader, IDisposable
   {
      /// <summary>
      /// The only native resource of this loader; Dispose(true) releases it.
      /// </summary>
      private readonly NativeMemoryTileLoaderHandle m_MemoryTileLoader;

      public void Initialize()
      {
      }

      /// <summary>Disposes the instance which releases all memory it uses.</summary>
      /// <param name="isDisposing">A value that indicates whether the object is currently being disposed. If <paramref name="isDisposing" /> is <c>true</c>, this method is being called explicitly by user code and may dispose other managed objects.</param>
      protected virtual void Dispose(bool isDisposing)
      {
         // Managed handles are only disposed on the explicit path, never from a finalizer.
         if (isDisposing)
         {
            m_MemoryTileLoader.Dispose();
         }
      }

      /// <summary>Disposes the instance which releases all memory it uses.</summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
   }
}
