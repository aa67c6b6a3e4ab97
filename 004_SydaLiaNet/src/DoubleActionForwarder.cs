/*
 * Lets managed code call a native callable with a double. NativeBlockHandle owns the native block,
 * and DoubleActionForwarder hands out an Action<double> whose every call is routed into that
 * block. Disposing the forwarder disposes the handle, which destroys and frees the block.
 */
using System;

namespace SydaLia.Net
{
   /// <summary>Owns a pointer to a native callable block.</summary>
   public class NativeBlockHandle : IDisposable
   {
      private unsafe std.NativeHeapBlock* m_p;

      public unsafe NativeBlockHandle(std.NativeHeapBlock* p)
      {
         m_p = p;
      }

      public static unsafe std.NativeHeapBlock* Dereference(NativeBlockHandle handle)
      {
         return handle.m_p;
      }

      /// <summary>
      /// Destroys the block before releasing its memory, then sets the pointer to null, so a second
      /// Reset or Dispose finds null and skips both native calls.
      /// </summary>
      private unsafe void Reset()
      {
         std.NativeHeapBlock* p = m_p;
         if (p != null)
         {
            Module1.DestroyHeapBlock((std.NativeHeapBlockBase*)p);
            Module1.@delete(p, 64ul);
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

   /// <summary>Forwards calls of a managed action to a native callable.</summary>
   public class DoubleActionForwarder : IDisposable
   {
      private readonly NativeBlockHandle m_pAction;

      internal Action<double> CreateAction()
      {
         return new Action<double>(Invoke);
      }

      /// <summary>
      /// Passes the value through PassThroughDouble into the block; the KeepAlive after the call
      /// keeps this forwarder reachable until the native call returns.
      /// </summary>
      private unsafe void Invoke(double value)
      {
         Module1.InvokeHeapBlock((std.NativeHeapBlockBase*)NativeBlockHandle.Dereference(m_pAction), Module1.PassThroughDouble(value));
         GC.KeepAlive(this);
      }

      public void Initialize()
      {
      }

      protected virtual void Dispose(bool isDisposing)
      {
         if (isDisposing)
         {
            m_pAction.Dispose();
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
   }
}
