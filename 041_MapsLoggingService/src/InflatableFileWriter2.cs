/*
 * Grows a circular binary log in 1 MB steps like InflatableFileWriter, but re-checks after every
 * 250 messages and keeps the backward zero-byte scan in its own method. InflateIfNeeded resets the
 * counter, closes the writer and measures trailing zeros with CountTrailingZeroBytes. It reopens
 * the file 1 MB larger when at most 1 MB of zeros remain, otherwise at its current length.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using Rendario.Infra.LogWriter;

#pragma warning disable 169

namespace Maps.LoggingService
{

   /// <summary>
   /// Log writer that inflates an individual file in several steps, checking the free space more often.
   /// </summary>
   public class InflatableFileWriter2 : LogWriter2
   {
      public const uint DEFAULT_INFLATION_SIZE = 1048576; // 1 MB
      public const uint CHECK_AND_INFLATE_MESSAGES_LIMIT = 250;

      private uint messageCounter;

      public InflatableFileWriter2(string fileName) : base(fileName, DEFAULT_INFLATION_SIZE)
      {}

      [MethodImpl(MethodImplOptions.Synchronized)]
      public override void Write(string message, string originator, Rendario.Infra.LogWriter.Severity severity, Rendario.Infra.LogWriter.Category category)
      {
         lock (WriterLock)
         {
            if (Writer == null)
               return;

            // Once the counter reaches 250 every Write would check, but InflateIfNeeded resets it
            // to zero, so the check runs once per 250 messages.
            if (messageCounter >= CHECK_AND_INFLATE_MESSAGES_LIMIT)
               InflateIfNeeded(DEFAULT_INFLATION_SIZE, DEFAULT_INFLATION_SIZE);

            Writer.Report(severity, category, originator, message);
            messageCounter++;
         }
      }

      protected override void Initialize()
      {
         if (IsDisposed)
            throw new ObjectDisposedException(nameof(InflatableFileWriter2));

         if (!File.Exists(FileName))
         {
            Writer = new CircularFileLogWriter(FileName, Size);
            return;
         }

         InflateIfNeeded(DEFAULT_INFLATION_SIZE, DEFAULT_INFLATION_SIZE);
      }

      private void InflateIfNeeded(uint freeSpaceLimit, uint inflateBySize)
      {
         messageCounter = 0;
         DisposeWriter();

         long fileSize = new FileInfo(FileName).Length;
         long trailingZeroBytes = CountTrailingZeroBytes(fileSize);

         // Example: a 3,145,728-byte file with 2,000,000 trailing zeros exceeds the 1 MB limit, so
         // it reopens at 3,145,728; with 500,000 zeros it would reopen at 4,194,304.
         uint newSize = trailingZeroBytes <= freeSpaceLimit ? (uint)(fileSize + inflateBySize) : (uint)fileSize;
         Writer = new CircularFileLogWriter(FileName, newSize);
      }

      /// <summary>
      /// Returns how many zero bytes end the file, scanning 64 KB chunks from the end and stopping
      /// at the first nonzero byte; an empty or all-zero file yields its full length.
      /// </summary>
      private long CountTrailingZeroBytes(long fileSize)
      {
         const int bufferSize = 64 * 1024;
         var buffer = new byte[bufferSize];
         long zeroBytes = 0;
         long bytesRead = 0;

         using (var stream = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
         {
            stream.Seek(0, SeekOrigin.End);

            while (bytesRead < fileSize)
            {
               int chunkSize = (int)Math.Min(bufferSize, fileSize - bytesRead);
               stream.Seek(-chunkSize, SeekOrigin.Current);

               int read = stream.Read(buffer, 0, chunkSize);
               if (read == 0)
                  return zeroBytes;

               stream.Seek(-read, SeekOrigin.Current);
               bytesRead += read;

               for (int i = read - 1; i >= 0; i--)
               {
                  if (buffer[i] != 0)
                     return zeroBytes;

                  zeroBytes++;
               }
            }
         }

         return zeroBytes;
      }
   }
}
