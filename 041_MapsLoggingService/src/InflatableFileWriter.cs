/*
 * Wraps a circular binary log file whose capacity grows in 1 MB steps as it fills. The base
 * constructor calls Initialize, which sizes the writer from the existing file or creates one of
 * the base Size. Once 2500 messages have been written, the next Write reopens the file through
 * InflateIfNeeded. That method resets the counter, closes the current writer and scans the file
 * backwards counting zero bytes at its end. It reopens the file one step larger when that count is
 * at most 1 MB, otherwise at its current length.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using Rendario.Infra.LogWriter;

#pragma warning disable 169

namespace Maps.LoggingService
{

   /// <summary>
   /// Log writer that inflates an individual file in several steps.
   /// </summary>
   public class InflatableFileWriter : LogWriter
   {
      public const uint DEFAULT_INFLATION_SIZE = 1048576; // 1 MB
      public const uint CHECK_AND_INFLATE_MESSAGES_LIMIT = 2500;

      private uint messageCounter;

      public InflatableFileWriter(string fileName) : base(fileName, DEFAULT_INFLATION_SIZE)
      {}

      [MethodImpl(MethodImplOptions.Synchronized)]
      public override void Write(string message, string originator, Severity severity, Category category)
      {
         // DisposeWriter takes WriterLock again; Monitor locks are re-entrant, so calling
         // InflateIfNeeded inside this lock does not block.
         lock (WriterLock)
         {
            if (Writer != null)
            {
               if (messageCounter >= CHECK_AND_INFLATE_MESSAGES_LIMIT)
               {
                  InflateIfNeeded(DEFAULT_INFLATION_SIZE, DEFAULT_INFLATION_SIZE);
               }

               Writer.Report(severity, category, originator, message);

               messageCounter++;
            }
         }
      }

      protected override void Initialize()
      {
         if (IsDisposed)
            throw new ObjectDisposedException(nameof(InflatableFileWriter));

         if (File.Exists(FileName))
            InflateIfNeeded(DEFAULT_INFLATION_SIZE, DEFAULT_INFLATION_SIZE);
         else
            Writer = new CircularFileLogWriter(FileName, Size);
      }

      private void InflateIfNeeded(uint freeSpaceLimit, uint inflateBySize)
      {
         Stopwatch findUnusedSpaceWatch = new Stopwatch();
         findUnusedSpaceWatch.Start();
         messageCounter = 0;
         DisposeWriter();

         FileInfo info = new FileInfo(FileName);

         int bufferSize = 64 * 1024;
         var buffer = new byte[bufferSize];

         long unzeroedBytesLength = 0;
         long fileSize = info.Length;

         using (FileStream stream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
         {
            long bytesRead = 0;

            stream.Seek(0, SeekOrigin.End);

            while (bytesRead < fileSize)
            {
               int bytesToRead = fileSize > bytesRead + bufferSize ? bufferSize : (int)(fileSize - bytesRead);

               // Reads move the position forward, so each chunk is reached by seeking back before
               // reading and again after, walking the file from end to start in 64 KB pieces.
               stream.Seek(-bytesToRead, SeekOrigin.Current);

               int read = stream.Read(buffer, 0, bytesToRead);
               if (read == 0)
                  break;

               stream.Seek(-read, SeekOrigin.Current);
               bytesRead += read;

               bool canBreak = false;

               // Counts zero bytes from the chunk's end and stops at the first nonzero byte, which
               // also ends the outer loop.
               for (long i = read - 1; i >= 0; i--)
               {
                  if (buffer[i] != 0)
                  {
                     canBreak = true;
                     break;
                  }

                  unzeroedBytesLength++;
               }

               if (canBreak)
                  break;
            }
         }

         float usedFileSpace = unzeroedBytesLength / (fileSize * 1.0f);

         // Example: a 1,048,576-byte file ending in 300,000 zero bytes gives 300,000 ≤ 1,048,576,
         // so it reopens at 2,097,152 bytes.
         if (unzeroedBytesLength <= freeSpaceLimit)
         {
            uint newSize = (uint)(fileSize + inflateBySize);
            Writer = new CircularFileLogWriter(FileName, newSize);
         }
         else
         {
            Writer = new CircularFileLogWriter(FileName, (uint)fileSize);
         }
      }
   }
}
