/*
 * Gives each of eight handle classes a private Reset. Each Reset passes the class's native pointer
 * to its matching Module1 Delete function and then clears the field. All eight follow the same
 * steps, so a change to the release order belongs in every one of them.
 */
using System;

namespace SydaLia.Net
{
   // The release of the handles whose classes hold only their pointer. Each native object is deleted
   // through its virtual destructor (flag 1: destroy and free), after which the pointer is nulled, so
   // a second Reset does nothing.

   public partial class NativeAcquisitionWriterHandle
   {
      /// <summary>
      /// The field is copied to a local first, so the null check and the delete both use the same
      /// read.
      /// </summary>
      private unsafe void Reset()
      {
         SydaLia.Stitch.AcquisitionTileWriter* p = m_p;
         if (p != null)
         {
            Module1.DeleteAcquisitionTileWriter(p, 1u);
         }
         m_p = null;
         // GC.KeepAlive keeps the handle reachable until the native delete has returned, so the
         // collector cannot treat it as dead while its pointer is still in use.
         GC.KeepAlive(this);
      }
   }

   public partial class NativeAimTileLoaderHandle
   {
      private unsafe void Reset()
      {
         SydaLia.App.AimTileLoader* p = m_p;
         if (p != null)
         {
            Module1.DeleteAimTileLoader(p, 1u);
         }
         m_p = null;
         GC.KeepAlive(this);
      }
   }

   public partial class NativeDziTileWriterHandle
   {
      private unsafe void Reset()
      {
         SydaLia.Stitch.DziTileWriter* p = m_p;
         if (p != null)
         {
            Module1.DeleteDziTileWriter(p, 1u);
         }
         m_p = null;
         GC.KeepAlive(this);
      }
   }

   public partial class NativeMemoryTileLoaderHandle
   {
      private unsafe void Reset()
      {
         SydaLia.Stitch.MemoryTileLoader* p = m_p;
         if (p != null)
         {
            Module1.DeleteMemoryTileLoader(p, 1u);
         }
         m_p = null;
         GC.KeepAlive(this);
      }
   }

   public partial class NativeOptimalTilePlacerHandle
   {
      private unsafe void Reset()
      {
         SydaLia.Stitch.OptimalTilePlacer* p = m_p;
         if (p != null)
         {
            Module1.DeleteOptimalTilePlacer(p, 1u);
         }
         m_p = null;
         GC.KeepAlive(this);
      }
   }

   public partial class NativeTrivialTilePlacerHandle
   {
      private unsafe void Reset()
      {
         SydaLia.Stitch.TrivialTilePlacer* p = m_p;
         if (p != null)
         {
            Module1.DeleteTrivialTilePlacer(p, 1u);
         }
         m_p = null;
         GC.KeepAlive(this);
      }
   }

   public partial class NativeCliTileLoaderHandle
   {
      private unsafe void Reset()
      {
         // The same steps as the other Resets, for a type in the SydaLia namespace itself rather
         // than SydaLia.Stitch or SydaLia.App.
         SydaLia.CliTileLoaderImpl* p = m_p;
         if (p != null)
         {
            Module1.DeleteCliTileLoaderImpl(p, 1u);
         }
         m_p = null;
         GC.KeepAlive(this);
      }
   }

   public partial class NativeDziFileHandle
   {
      private unsafe void Reset()
      {
         SydaLia.DziImageFileHandler* p = m_p;
         if (p != null)
         {
            Module1.DeleteDziImageFileHandler(p, 1u);
         }
         m_p = null;
         GC.KeepAlive(this);
      }
   }
}
