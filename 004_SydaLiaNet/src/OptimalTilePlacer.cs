using System;

namespace SydaLia.Net
{
   /// <summary>Owns a pointer to a native optimal tile placer.</summary>
   public partial class NativeOptimalTilePlacerHandle : IDisposable
   {
      /// <summary>
      /// Raw native pointer owned by this handle and released through Reset.
      /// </summary>
      private unsafe SydaLia.Stitch.OptimalTilePlacer* m_p;

      public unsafe NativeOptimalTilePlacerHandle(SydaLia.Stitch.OptimalTilePlacer* p)
      {
         m_p = p;
      }

      public static unsafe SydaLia.Stitch.OptimalTilePlacer* Dereference(NativeOptimalTilePlacerHandle handle)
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

   /// <summary>Encapsulates the native OptimalTilePlacer class, which decides where to put each tile image.</summary>
   /// <remarks>
   /// An instance of this type implements the <see cref="ITilePlacer" /> interface.
   /// </remarks>
   public class OptimalTilePlacer : ITilePlacer, IDisposable
   {
      /// <summary>
      /// Loader bridge used by the placer, so it must outlive the placer.
      /// </summary>
      private readonly NativeCliTileLoaderHandle m_CliTileLoaderImpl;
      private readonly NativeOptimalTilePlacerHandle m_OptimalTilePlacer;

      public void Initialize()
      {
      }

      /// <summary>Disposes the instance which releases all memory it uses.</summary>
      /// <param name="isDisposing">A value that indicates whether the object is currently being disposed. If <paramref name="isDisposing" /> is <c>true</c>, this method is being called explicitly by user code and may dispose other managed objects.</param>
      protected virtual void Dispose(bool isDisposing)
      {
         if (isDisposing)
         {
            // The placer is released before the loader bridge it uses; the finally block releases
            // the bridge even if that throws.
            try
            {
               m_OptimalTilePlacer.Dispose();
            }
            finally
            {
               m_CliTileLoaderImpl.Dispose();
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
