/*
 * Holds the raw pointer to a native DziImageFileHandler, either given at construction or null, and
 * hands it out through Dereference; Dispose passes release on to Reset.
 */
using System;

namespace SydaLia.Net
{
   /// <summary>Owns a pointer to a native DeepZoom image file handler.</summary>
   public partial class NativeDziFileHandle : IDisposable
   {
      private unsafe SydaLia.DziImageFileHandler* m_p;

      public unsafe NativeDziFileHandle(SydaLia.DziImageFileHandler* p)
      {
         m_p = p;
      }

      /// <summary>
      /// A handle built this way holds null, so Dereference returns null for it.
      /// </summary>
      public unsafe NativeDziFileHandle()
      {
         m_p = null;
      }

      public static unsafe SydaLia.DziImageFileHandler* Dereference(NativeDziFileHandle handle)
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
}
