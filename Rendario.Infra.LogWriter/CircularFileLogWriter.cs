using System;
using System.IO;
using System.Text;
using Maps.Common.RelocatableLoggerExtensions;

namespace Rendario.Infra.LogWriter
{
   /// <summary>
   /// Binary log in a file of fixed size that wraps. The file starts with a header: "RENDARIO", the file
   /// size and the offset where the next entry goes. Entries follow one after another; bytes not written
   /// yet are zeros. An entry that no longer fits before the end of the file is written right after the
   /// header, over the oldest entries.
   /// </summary>
   public class CircularFileLogWriter : ILogWriter, IDisposable
   {
      public const int HeaderSize = 16;

      /// <summary>
      /// First byte of every entry; the next four bytes are the entry's length, itself included.
      /// </summary>
      internal const byte EntryMark = 0xA5;

      internal static readonly byte[] Signature = Encoding.ASCII.GetBytes("RENDARIO");

      private readonly object sync = new object();
      private readonly FileStream stream;
      private readonly uint size;

      public CircularFileLogWriter(string path, uint size)
      {
         Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
         stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
         this.size = size;

         // An existing log is continued where it stopped, and grows with zeros when the size is larger;
         // anything else (a new file, another file, a smaller size) is started anew.
         uint offset = HeaderSize;
         byte[] header = ReadAt(0, HeaderSize);
         if (stream.Length >= HeaderSize && HasSignature(header) && BitConverter.ToUInt32(header, 8) <= size)
         {
            offset = BitConverter.ToUInt32(header, 12);
         }
         else
         {
            stream.SetLength(0);
         }
         stream.SetLength(size);
         WriteHeader(offset);
         stream.Flush();
      }

      public void Report(Severity severity, Category category, string originator, string message)
      {
         byte[] entry = Encode(severity, category, originator, message);

         lock (sync)
         {
            // An entry longer than the whole log has no place in it.
            if (entry.Length > size - HeaderSize)
               return;

            // The offset is read back from the header, so that another writer of the same file is followed.
            uint offset = BitConverter.ToUInt32(ReadAt(12, 4), 0);
            if (offset + entry.Length > size)
            {
               Zero(offset, size);
               offset = HeaderSize;
            }

            uint end = offset + (uint)entry.Length;
            uint overwrittenEnd = EndOfOverwrittenEntries(offset, end);
            WriteAt(offset, entry);
            // What is left of the entries written over is cleared, so the next old entry still starts
            // after zeros, where a reader looks for it.
            Zero(end, overwrittenEnd);
            WriteHeader(end);
            stream.Flush();
         }
      }

      public void Dispose()
      {
         stream.Dispose();
      }

      internal static bool HasSignature(byte[] header)
      {
         for (int i = 0; i < Signature.Length; i++)
         {
            if (header[i] != Signature[i])
               return false;
         }
         return true;
      }

      private static byte[] Encode(Severity severity, Category category, string originator, string message)
      {
         using (var memory = new MemoryStream())
         using (var writer = new BinaryWriter(memory, Encoding.UTF8))
         {
            writer.Write(EntryMark);
            writer.Write(0u);
            writer.Write(DateTime.Now.ToBinary());
            writer.Write((int)severity);
            writer.Write((int)category);
            writer.Write(originator ?? string.Empty);
            writer.Write(message ?? string.Empty);
            writer.Flush();

            byte[] entry = memory.ToArray();
            BitConverter.GetBytes((uint)entry.Length).CopyTo(entry, 1);
            return entry;
         }
      }

      /// <summary>
      /// Walks the old entries and zero gaps from start and returns where the last of them that begins
      /// before end finishes.
      /// </summary>
      private uint EndOfOverwrittenEntries(uint start, uint end)
      {
         int count = (int)(Math.Min(end + 5, size) - start);
         byte[] old = ReadAt(start, count);

         uint position = start;
         while (position < end)
         {
            int index = (int)(position - start);
            uint length = old[index] == EntryMark && index + 5 <= count ? BitConverter.ToUInt32(old, index + 1) : 0;
            position += length >= 5 && position + length <= size ? length : 1;
         }
         return position;
      }

      private void WriteHeader(uint offset)
      {
         var header = new byte[HeaderSize];
         Signature.CopyTo(header, 0);
         BitConverter.GetBytes(size).CopyTo(header, 8);
         BitConverter.GetBytes(offset).CopyTo(header, 12);
         WriteAt(0, header);
      }

      private void Zero(uint from, uint to)
      {
         if (to > from)
            WriteAt(from, new byte[to - from]);
      }

      private void WriteAt(long position, byte[] bytes)
      {
         stream.Seek(position, SeekOrigin.Begin);
         stream.Write(bytes, 0, bytes.Length);
      }

      private byte[] ReadAt(long position, int count)
      {
         var bytes = new byte[count];
         stream.Seek(position, SeekOrigin.Begin);
         int read = 0;
         while (read < count)
         {
            int n = stream.Read(bytes, read, count - read);
            if (n == 0)
               break;
            read += n;
         }
         return bytes;
      }
   }
}
