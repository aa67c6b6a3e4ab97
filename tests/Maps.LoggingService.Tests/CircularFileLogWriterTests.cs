/*
 * Checks the fixed-size circular log: entries written past the end wrap over the oldest ones, the
 * file keeps its set size, and a reader still finds an unbroken run of the newest entries. Each
 * test instance writes to its own random temp file.
 */
using System.IO;
using System.Linq;
using Rendario.Infra.LogWriter;
using Xunit;

namespace Maps.LoggingService.Tests
{
    public class CircularFileLogWriterTests
    {
        private readonly string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".log");

        private void Report(uint size, int from, int to)
        {
            // Disposing the writer closes the file, so each call is one open-write-close cycle.
            using (var writer = new CircularFileLogWriter(path, size))
            {
                for (int i = from; i < to; i++)
                {
                    // Messages of different lengths, so that new entries end inside old ones.
                    writer.Report(Severity.Info, Category.Developer2, "Tests", $"entry {i}" + new string('.', i % 7));
                }
            }
        }

        /// <summary>Asserts that the log holds an unbroken run of entries ending with the last one written.</summary>
        private int[] AssertNewestEntries(int last)
        {
            // A message such as "entry 12....." gives 12: the number is the second word with its
            // padding dots trimmed.
            int[] numbers = CircularFileLogReader.ReadEntries(path).Select(e => int.Parse(e.Message.Split(' ')[1].TrimEnd('.'))).ToArray();
            // The numbers must be consecutive and end at the last one written.
            Assert.Equal(Enumerable.Range(last - numbers.Length + 1, numbers.Length), numbers);
            return numbers;
        }

        [Fact]
        public void The_log_keeps_its_size_and_its_newest_entries_when_it_wraps()
        {
            Report(400, 0, 50);

            Assert.Equal(400, new FileInfo(path).Length);
            int[] numbers = AssertNewestEntries(49);
            // A 400-byte file is expected to hold between 8 and 12 entries.
            Assert.InRange(numbers.Length, 8, 12);
            File.Delete(path);
        }

        [Fact]
        public void A_reopened_log_goes_on_after_its_newest_entry_and_keeps_it_when_it_grows()
        {
            Report(400, 0, 15);
            // Reopening at the same size must continue after entry 14, not start again at the
            // beginning of the file.
            Report(400, 15, 20);
            AssertNewestEntries(19);

            // Reopening with a larger size must extend the file to 800 bytes without losing the
            // newest entries.
            Report(800, 20, 25);
            Assert.Equal(800, new FileInfo(path).Length);
            AssertNewestEntries(24);
            File.Delete(path);
        }
    }
}
