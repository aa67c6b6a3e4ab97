/*
 * Tests the process-wide logging service through the static Log classes. Each test logs a message
 * made unique with a GUID, then reads it back from the files the service keeps: text logs, which
 * may be split into rolled-over parts, and binary circular logs read with CircularFileLogReader.
 * Checks cover the machine-wide folder given by LogLocation and the per-project folders set with
 * SetNewProjectPath. The service is a singleton shared by every test, so the GUID lets each test
 * match only its own output. Dispose closes the project logs and removes the temporary project
 * folders after every test.
 */
using System;
using System.IO;
using System.Linq;
using Maps.Logging;
using Rendario.Infra.LogWriter;
using Xunit;
using Log = Maps.LoggingService.Log;

namespace Maps.LoggingService.Tests
{
    /// <summary>
    /// The program's logging service, as the parts reach it through the static Log classes. Its machine-wide
    /// logs are in the folder the service names (%ProgramData% on Windows, /usr/share under Mono).
    /// </summary>
    public class LoggingServiceTests : IDisposable
    {
        /// <summary>
        /// These are only paths; nothing here creates the folders. xUnit builds a new instance for
        /// each test, so every test gets its own pair.
        /// </summary>
        private readonly string firstProject = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string secondProject = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public void Dispose()
        {
            // Project logs are closed first, so the next test does not start with a project log
            // still open in a folder that is about to be deleted.
            LoggingService.Instance.CloseProjectRelatedLogs();
            // The filter skips folders that were never created, for example in tests that never
            // set a project path; Directory.Delete would throw on them.
            foreach (string folder in new[] { firstProject, secondProject }.Where(Directory.Exists))
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>The text of a text log, with the files it rolled over to.</summary>
        private static string Text(string folder, string name)
        {
            // The pattern name + "*.txtlog" is too wide. For "Maps" it also matches
            // "MapsTrace.txtlog", so only the exact name or a name_ prefix is kept. For example,
            // "Maps.txtlog" and "Maps_1.txtlog" stay and "MapsTrace.txtlog" is dropped. Parts are
            // joined in GetFiles order, which is enough for Contains checks.
            return string.Concat(Directory.GetFiles(folder, name + "*.txtlog")
                .Where(f => Path.GetFileNameWithoutExtension(f) == name || Path.GetFileNameWithoutExtension(f).StartsWith(name + "_"))
                .Select(ReadShared));
        }

        /// <summary>
        /// FileShare.ReadWrite lets the read succeed while the service still has the file open for
        /// writing.
        /// </summary>
        private static string ReadShared(string path)
        {
            // The service keeps its text logs open.
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Only the single name.log file is read, with no rolled-over parts. It returns false
        /// rather than throwing when that file does not exist, so a test can assert that a message
        /// is absent from a log that may never have been written.
        /// </summary>
        private static bool InBinary(string folder, string name, string message)
        {
            string path = Path.Combine(folder, name + ".log");
            return File.Exists(path) && CircularFileLogReader.ReadEntries(path).Any(e => e.Message.Contains(message));
        }

        /// <summary>
        /// The GUID keeps the text distinct from everything other tests and earlier runs left in
        /// the same shared logs.
        /// </summary>
        private static string Unique(string text) => text + " " + Guid.NewGuid();

        [Fact]
        public void A_message_logged_from_anywhere_lands_in_the_text_and_binary_logs()
        {
            string message = Unique("logged from a test");
            Log.Warning(this, message);

            // A warning is expected in both the general "Maps" logs and the "MapsTrace" logs, in
            // text and binary form.
            string folder = LoggingService.Instance.LogLocation;
            foreach (string name in new[] { "Maps", "MapsTrace" })
            {
                Assert.Contains(message, Text(folder, name));
                Assert.True(InBinary(folder, name, message), name + ".log");
            }
        }

        [Fact]
        public void The_arguments_of_a_message_fill_its_placeholders_in_the_text_logs()
        {
            string message = Unique("moved to");
            // The expected text shows that 3 and 5 fill {0} and {1}. With these values the line
            // reads "... moved to 3 of 5".
            Log.Info(this, message + " {0} of {1}", "Move", 3, 5);

            Assert.Contains(message + " 3 of 5", Text(LoggingService.Instance.LogLocation, "Maps"));
        }

        [Fact]
        public void An_error_with_an_exception_writes_the_exception_into_the_binary_logs_too()
        {
            string message = Unique("failed");
            string cause = Unique("the cause");
            // Only the binary log is checked here. A single entry must hold both the logged
            // message and the exception's own message.
            Log.Error(this, message, new InvalidOperationException(cause));

            string path = Path.Combine(LoggingService.Instance.LogLocation, "Maps.log");
            Assert.Contains(CircularFileLogReader.ReadEntries(path), e => e.Message.Contains(message) && e.Message.Contains(cause));
        }

        [Fact]
        public void A_debug_message_of_Maps_Logging_reaches_only_the_trace_logs()
        {
            string message = Unique("debug message");
            // This goes through the other static class, Maps.Logging.Log, at Debug severity. The
            // asserts below expect it in both trace logs and in neither of the "Maps" logs.
            Maps.Logging.Log.Write(message, LogSeverity.Debug, Categories.Developer2, "Tests");

            string folder = LoggingService.Instance.LogLocation;
            Assert.Contains(message, Text(folder, "MapsTrace"));
            Assert.True(InBinary(folder, "MapsTrace", message));
            Assert.DoesNotContain(message, Text(folder, "Maps"));
            Assert.False(InBinary(folder, "Maps", message));
        }

        [Fact]
        public void Project_logs_are_written_in_the_project_folder_until_they_are_closed()
        {
            string inProject = Unique("in the project");
            string afterClose = Unique("after closing");

            // The order is the point of this test. The message logged before
            // CloseProjectRelatedLogs goes to the project log. The one logged after it goes only
            // to the machine-wide "Maps" log.
            LoggingService.Instance.SetNewProjectPath(firstProject);
            Log.Info(this, inProject);
            LoggingService.Instance.CloseProjectRelatedLogs();
            Log.Info(this, afterClose);

            string text = Text(firstProject, "NewProjectLog");
            Assert.Contains(inProject, text);
            // TrimEnd drops the trailing line break, so the closing line must be the last text in
            // the project log.
            Assert.EndsWith("Closing log.", text.TrimEnd());
            Assert.DoesNotContain(afterClose, text);
            Assert.True(InBinary(firstProject, "NewProjectLog", inProject));
            Assert.False(InBinary(firstProject, "NewProjectLog", afterClose));
            Assert.Contains(afterClose, Text(LoggingService.Instance.LogLocation, "Maps"));
        }

        [Fact]
        public void Opening_another_project_moves_the_project_logs_to_its_folder()
        {
            string message = Unique("in the second project");

            LoggingService.Instance.SetNewProjectPath(firstProject);
            // A second path without a close in between moves the project log. The first folder
            // keeps its log but does not receive the later message.
            LoggingService.Instance.SetNewProjectPath(secondProject);
            Log.Info(this, message);

            Assert.Contains(message, Text(secondProject, "NewProjectLog"));
            Assert.True(InBinary(secondProject, "NewProjectLog", message));
            Assert.DoesNotContain(message, Text(firstProject, "NewProjectLog"));
            Assert.False(InBinary(firstProject, "NewProjectLog", message));
        }
    }
}
