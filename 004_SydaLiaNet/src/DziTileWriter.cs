using System;

namespace SydaLia.Net
{
   /// <summary>Owns a pointer to a native DeepZoom tile writer.</summary>
   public partial class NativeDziTileWriterHandle : IDisposable
   {
      /// <summary>
      /// Raw native pointer owned by this handle and released through Reset.
      /// </summary>
      private unsafe SydaLia.Stitch.DziTileWriter* m_p;

      public unsafe NativeDziTileWriterHandle(SydaLia.Stitch.DziTileWriter* p)
      {
         m_p = p;
      }

      /// <summary>
      /// Returns the stored pointer unchanged, null once the handle has been reset.
      /// </summary>
      public static unsafe SydaLia.Stitch.DziTileWriter* Dereference(NativeDziTileWriterHandle handle)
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

   /// <summary>Encapsulates the native DziTileWriter class, which writes the stitched image to a DeepZoom image pyramid.</summary>
   /// <remarks>
   /// An instance of this type implements the <see cref="ITileWriter" /> interface.
   /// </remarks>
   public class DziTileWriter : ITileWriter, IDisposable
   {
      /// <summary>
      /// Released last, after the writer that produces the pyramid.
      /// </summary>
      private readonly NativeDziFileHandle m_fileHandler;
      private readonly NativeDziTileWriterHandle m_DziTileWriter;

      public void Initialize()
      {
      }

      /// <summary>Disposes the instance which releases all memory it uses.</summary>
      /// <param name="isDisposing">A value that indicates whether the object is currently being disposed. If <paramref name="isDisposing" /> is <c>true</c>, this method is being called explicitly by user code and may dispose other managed objects.</param>
      protected virtual void Dispose(bool isDisposing)
      {
         if (isDisposing)
         {
            // The writer is released first; the finally block still releases the file handler if
            // that throws.
            try
            {
               m_DziTileWriter.Dispose();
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
