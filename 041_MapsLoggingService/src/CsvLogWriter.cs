/*
 * Appends log records as CSV rows with invariant culture, writing a header only for a new file.
 * Each Write, under one lock, emits the record's mapped properties, then each parameter as an
 * extra field, ends the row and flushes both writers so the row reaches the file at once.
 */
using System;
using System.Globalization;
using System.IO;
using CsvHelper;
using Rendario.Infra.LogWriter;

namespace Maps.LoggingService
{
   public class CsvLogWriter : IDisposable
   {
      private StreamWriter writer;

      private CsvHelper.CsvWriter csv;

      private object locker = new object();
      
      public CsvLogWriter(string path)
      {
         // Checked before opening, since append mode creates the file and would hide that it was
         // new.
         bool fileExists = File.Exists(path);
         
         writer = new StreamWriter(path, true);
         csv = new CsvHelper.CsvWriter(writer, CultureInfo.InvariantCulture, false);

         if (!fileExists)
         {
            csv.WriteHeader<Record>();
            csv.NextRecord();
         }
      }

      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }
      
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            csv.Dispose();
            writer.Dispose();
         }
      }

      public void Write(Record record, string originator, Severity severity, Category category)
      {
         lock (locker)
         {
            csv.WriteRecord(record);

            foreach (var parameter in record.Parameters)
            {
               csv.WriteField(parameter);
            }

            csv.NextRecord();
            csv.Flush();
            writer.Flush();
         }
      }
   }
}
