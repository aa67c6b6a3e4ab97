using System;

namespace SydaLia.Net
{
   /// <summary>Owns a pointer to a native AIM tile loader.</summary>
   public partial class NativeAimTileLoaderHandle : IDisposable
   {
      /// <summary>
      /// Raw native pointer owned by this handle and released through Reset.
      /// </summary>
      private unsafe SydaLia.App.AimTileLoader* m_p;

      public unsafe NativeAimTileLoaderHandle(SydaLia.App.AimTileLoader* p)
      {
         m_p = p;
      }

      /// <summary>
      /// Returns the stored pointer as is, including null after disposal.
      /// </summary>
      public static unsafe SydaLia.App.AimTileLoader* Dereference(NativeAimTileLoaderHandle handle)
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

   /// <summary>Encapsulates the native AimTileLoader class, which provides individual tile images for stitching.</summary>
   /// <remarks>
   /// An instance of this type implements the <see cref="ITileLoader" /> interface.
   /// </remarks>
   public class AimTileLoader : ITileLoader, IDisposable
   {
      /// <summary>
      /// Disposed after the loader, which may still refer to it.
      /// </summary>
      private readonly NativeDziFileHandle m_fileHandler;
      private readonly NativeAimTileLoaderHandle m_AimTileLoader;

      public void Initialize()
      {
      }

      /// <summary>Disposes the instance which releases all memory it uses.</summary>
      /// <param name="isDisposing">A value that indicates whether the object is currently being disposed. If <paramref name="isDisposing" /> is <c>true</c>, this method is being called explicitly by user code and may dispose other managed objects.</param>
      protected virtual void Dispose(bool isDisposing)
      {
         if (isDisposing)
         {
            // The finally block makes sure the file handler is released even if releasing the
            // loader throws.
            try
            {
               m_AimTileLoader.Dispose();
            }
            finally
            {
               m_fileHandler.Dispose();
            }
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
