/*
 * Exposes a native pyramid image renderer to managed code. NativePyramidRendererHandle owns the
 * renderer pointer and destroys and frees it on Dispose. PyramidImageRenderer reads the tile size,
 * overlap, dimensions and pixel encoding through native getters, and reads and writes the black
 * level, white level and interpolation through native getter and setter pairs, dereferencing the
 * handle on each access. Disposing it releases the renderer before the DZI file handler.
 * DziBlackWhiteLevels is a separate plain pair of levels.
 */
using System;

namespace SydaLia.Net
{
   /// <summary>Owns a pointer to a native pyramid image renderer.</summary>
   public class NativePyramidRendererHandle : IDisposable
   {
      private unsafe SydaLia.PyramidImageRenderer* m_p;

      public unsafe NativePyramidRendererHandle(SydaLia.PyramidImageRenderer* p)
      {
         m_p = p;
      }

      public static unsafe SydaLia.PyramidImageRenderer* Dereference(NativePyramidRendererHandle handle)
      {
         return handle.m_p;
      }

      /// <summary>
      /// Runs the renderer's destroy routine before freeing its memory, then sets the pointer to
      /// null so a repeated Dispose skips both native calls.
      /// </summary>
      private unsafe void Reset()
      {
         SydaLia.PyramidImageRenderer* p = m_p;
         if (p != null)
         {
            Module1.DestroyPyramidImageRenderer(p);
            Module1.@delete(p, 8ul);
         }
         m_p = null;
         GC.KeepAlive(this);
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

   public class PyramidImageRenderer : IDisposable
   {
      private readonly NativeDziFileHandle m_pHandler;
      private readonly NativePyramidRendererHandle m_pImpl;

      /// <summary>
      /// Read on every access rather than cached, so it reflects the native renderer's current
      /// value; KeepAlive keeps this object reachable until the native call returns. The other
      /// getters and setters follow the same pattern.
      /// </summary>
      public unsafe int TileSize
      {
         get
         {
            int tileSize = Module1.GetRendererTileSize(NativePyramidRendererHandle.Dereference(m_pImpl));
            GC.KeepAlive(this);
            return tileSize;
         }
      }

      public unsafe int Overlap
      {
         get
         {
            int overlap = Module1.GetRendererOverlap(NativePyramidRendererHandle.Dereference(m_pImpl));
            GC.KeepAlive(this);
            return overlap;
         }
      }

      public unsafe int Width
      {
         get
         {
            int width = Module1.GetRendererWidth(NativePyramidRendererHandle.Dereference(m_pImpl));
            GC.KeepAlive(this);
            return width;
         }
      }

      public unsafe int Height
      {
         get
         {
            int height = Module1.GetRendererHeight(NativePyramidRendererHandle.Dereference(m_pImpl));
            GC.KeepAlive(this);
            return height;
         }
      }

      public unsafe PixelType Encoding
      {
         get
         {
            // ToPixelType converts the native pixel type into the managed PixelType value before
            // it is returned.
            PixelType encoding = Module1.ToPixelType(Module1.GetRendererPixelType(NativePyramidRendererHandle.Dereference(m_pImpl)));
            GC.KeepAlive(this);
            return encoding;
         }
      }

      public unsafe double BlackLevel
      {
         get
         {
            // The black level is the renderer's minimum, read and written by a native call each.
            double blackLevel = Module1.GetRendererMinimum(NativePyramidRendererHandle.Dereference(m_pImpl));
            GC.KeepAlive(this);
            return blackLevel;
         }
         set
         {
            Module1.SetRendererMinimum(NativePyramidRendererHandle.Dereference(m_pImpl), value);
            GC.KeepAlive(this);
         }
      }

      public unsafe double WhiteLevel
      {
         get
         {
            double whiteLevel = Module1.GetRendererMaximum(NativePyramidRendererHandle.Dereference(m_pImpl));
            GC.KeepAlive(this);
            return whiteLevel;
         }
         // Writes straight through to the renderer's maximum; the value is passed unchanged, with
         // no comparison to BlackLevel.
         set
         {
            Module1.SetRendererMaximum(NativePyramidRendererHandle.Dereference(m_pImpl), value);
            GC.KeepAlive(this);
         }
      }

      /// <summary>
      /// Backed by a single native boolean flag, read and written directly.
      /// </summary>
      public unsafe bool Interpolate
      {
         get
         {
            bool interpolate = Module1.GetRendererFlag(NativePyramidRendererHandle.Dereference(m_pImpl));
            GC.KeepAlive(this);
            return interpolate;
         }
         set
         {
            Module1.SetRendererFlag(NativePyramidRendererHandle.Dereference(m_pImpl), value);
            GC.KeepAlive(this);
         }
      }

      public void Initialize()
      {
      }

      protected virtual void Dispose(bool isDisposing)
      {
         if (isDisposing)
         {
            // The renderer is disposed first, and the file handler in a finally block, so the
            // handler is still released if disposing the renderer throws.
            try
            {
               m_pImpl.Dispose();
            }
            finally
            {
               m_pHandler.Dispose();
            }
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
   }

   /// <summary>
   /// A plain value pair of black and white levels with no link to a renderer; nothing here
   /// requires the black level to be below the white level.
   /// </summary>
   public struct DziBlackWhiteLevels
   {
      private double m_blackLevel;
      private double m_whiteLevel;

      public DziBlackWhiteLevels(double blackLevel, double whiteLevel)
      {
         m_blackLevel = blackLevel;
         m_whiteLevel = whiteLevel;
      }

      public double BlackLevel
      {
         get { return m_blackLevel; }
         set { m_blackLevel = value; }
      }

      public double WhiteLevel
      {
         get { return m_whiteLevel; }
         set { m_whiteLevel = value; }
      }
   }
}
