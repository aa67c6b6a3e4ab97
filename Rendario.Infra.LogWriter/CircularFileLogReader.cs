/*
 * Reads the whole circular log into memory, checks its header, then decodes entries in two passes:
 * from the stored next-write offset to the file's end, then from the header's end up to that
 * offset, which gives oldest first. Bytes that do not begin a plausible entry, such as zero gaps,
 * are skipped one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Rendario.Infra.LogWriter
{
   /// <summary>
   /// Reads the entries of a log written by <see cref="CircularFileLogWriter"/>.
   /// </summary>
   public static class CircularFileLogReader
   {
      /// <summary>
      /// Returns the entries, oldest first.
      /// </summary>
      public static IList<(DateTime Time, Severity Severity, Category Category, string Originator, string Message)> ReadEntries(string path)
      {
         byte[] file;
         // Sharing ReadWrite lets the log be read while a writer still holds it open.
         using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
         using (var memory = new MemoryStream())
         {
            stream.CopyTo(memory);
            file = memory.ToArray();
         }
         if (file.Length < CircularFileLogWriter.HeaderSize || !CircularFileLogWriter.HasSignature(file))
            throw new InvalidDataException($"{path} is not a circular log file.");

         var entries = new List<(DateTime, Severity, Category, string, string)>();
         // The oldest entries lie after the next write offset, the newest ones between the header and it.
         int offset = (int)BitConverter.ToUInt32(file, 12);
         ReadSegment(file, offset, file.Length, entries);
         ReadSegment(file, CircularFileLogWriter.HeaderSize, offset, entries);
         return entries;
      }

      private static void ReadSegment(byte[] file, int from, int to, List<(DateTime, Severity, Category, string, string)> entries)
      {
         int position = from;
         while (position + 5 <= to)
         {
            uint length = file[position] == CircularFileLogWriter.EntryMark ? BitConverter.ToUInt32(file, position + 1) : 0;
            // A length under 5 cannot cover the mark and length field, and one reaching past the
            // segment end is no whole entry.
            if (length < 5 || position + length > to)
            {
               position++;
               continue;
            }
            // The body follows the mark and length, so it spans length − 5 bytes: an entry of
            // length 40 at 100 is read from 105 to 139.
            using (var reader = new BinaryReader(new MemoryStream(file, position + 5, (int)length - 5), Encoding.UTF8))
            {
               entries.Add((DateTime.FromBinary(reader.ReadInt64()), (Severity)reader.ReadInt32(), (Category)reader.ReadInt32(), reader.ReadString(), reader.ReadString()));
            }
            position += (int)length;
         }
      }
   }
}
