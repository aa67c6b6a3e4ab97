using System;

namespace SydaLia.Net
{
   /// <summary>Owns a pointer to a native acquisition tile writer.</summary>
   public partial class NativeAcquisitionWriterHandle : IDisposable
   {
      /// <summary>
      /// Raw native pointer; every call into the native writer goes through this field.
      /// </summary>
      private unsafe SydaLia.Stitch.AcquisitionTileWriter* m_p;

      public unsafe NativeAcquisitionWriterHandle(SydaLia.Stitch.AcquisitionTileWriter* p)
      {
         m_p = p;
      }

      public unsafe SydaLia.Stitch.AcquisitionTileWriter* GetPointer()
      {
         return m_p;
      }

      /// <summary>
      /// Returns the pointer without a null check, so after Reset it is null and must not be passed
      /// to native code.
      /// </summary>
      public static unsafe SydaLia.Stitch.AcquisitionTileWriter* Dereference(NativeAcquisitionWriterHandle handle)
      {
         return handle.m_p;
      }

      /// <summary>
      /// Releases the native object whether called from Dispose or not, because the pointer is
      /// unmanaged memory.
      /// </summary>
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

   /// <summary>Encapsulates the native AcquisitionTileWriter class, which writes the stitched image to an Acquisition file.</summary>
   /// <remarks>
   /// An instance of this type implements the <see cref="ITileWriter" /> interface.
   /// </remarks>
   public class AcquisitionTileWriter : ITileWriter, IDisposable
   {
      /// <summary>
      /// Holds the only native resource of this wrapper; it is released in Dispose(bool).
      /// </summary>
      private readonly NativeAcquisitionWriterHandle m_AcquisitionTileWriter;

      public void Initialize()
      {
      }

      /// <summary>Disposes the instance which releases all memory it uses.</summary>
      /// <param name="isDisposing">A value that indicates whether the object is currently being disposed. If <paramref name="isDisposing" /> is <c>true</c>, this method is being called explicitly by user code and may dispose other managed objects.</param>
      protected virtual void Dispose(bool isDisposing)
      {
         // Only the explicit path touches the handle, since it is another managed object.
         if (isDisposing)
         {
            m_AcquisitionTileWriter.Dispose();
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
