/*
 * Holds the raw pointer to the native CliTileLoaderImpl and hands it out on request; Dispose
 * passes release on to Reset.
 */
using System;

namespace SydaLia.Net
{
   /// <summary>Owns a pointer to a native tile loader that forwards to a managed loader.</summary>
   public partial class NativeCliTileLoaderHandle : IDisposable
   {
      private unsafe SydaLia.CliTileLoaderImpl* m_p;

      public unsafe NativeCliTileLoaderHandle(SydaLia.CliTileLoaderImpl* p)
      {
         m_p = p;
      }

      /// <summary>
      /// Returns the same pointer as Dereference, but as an instance call rather than a static one
      /// taking the handle.
      /// </summary>
      public unsafe SydaLia.CliTileLoaderImpl* GetPointer()
      {
         return m_p;
      }

      public static unsafe SydaLia.CliTileLoaderImpl* Dereference(NativeCliTileLoaderHandle handle)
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
