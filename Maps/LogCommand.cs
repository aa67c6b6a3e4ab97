using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Maps.LoggingService;
using Rendario.Infra.LogWriter;

namespace Maps
{
    /// <summary>
    /// <c>Maps log &lt;project-folder&gt; &lt;message&gt;</c>: writes the message to the program's logs, moves the
    /// project logs to the folder, writes it again, closes the project logs and prints each log file with
    /// the entries that hold the message.
    /// </summary>
    internal static class LogCommand
    {
        public static int Run(string[] args)
        {
            if (args.Length != 2)
            {
                throw new ArgumentException("log needs a project folder and a message.");
            }
            string projectFolder = Path.GetFullPath(args[0]);
            string message = args[1];
            IMixedLoggingService service = LoggingService.LoggingService.Instance;

            Log.Info(typeof(LogCommand), message);
            service.SetNewProjectPath(projectFolder);
            Log.Info(typeof(LogCommand), message);
            service.CloseProjectRelatedLogs();

            foreach (LogConfig config in new LogConfigurator().ReadLogConfigurations())
            {
                // A text log that rolled over goes on in Name_001.txtlog and so on.
                string path = config.HasProjectScope ? Path.Combine(projectFolder, config.LogPath) : config.LogPath;
                string name = Path.GetFileNameWithoutExtension(path);
                foreach (string file in Directory.GetFiles(Path.GetDirectoryName(path), name + "*" + Path.GetExtension(path))
                    .Where(f => Path.GetFileNameWithoutExtension(f) == name || Path.GetFileNameWithoutExtension(f).StartsWith(name + "_")).OrderBy(f => f))
                {
                    Console.WriteLine($"{file} ({new FileInfo(file).Length} bytes)");
                    foreach (string entry in (config.IsBinary ? ReadBinaryLog(file) : ReadTextLog(file)).Where(e => e.Contains(message)))
                    {
                        Console.WriteLine("    " + entry);
                    }
                }
            }
            return 0;
        }

        private static IEnumerable<string> ReadBinaryLog(string file)
        {
            return CircularFileLogReader.ReadEntries(file)
                .Select(e => $"{e.Time:yy-MM-dd HH:mm:ss.fff}\t{e.Severity}\t{e.Category}\t{e.Originator}\t{e.Message}");
        }

        private static IEnumerable<string> ReadTextLog(string file)
        {
            // The logging service keeps the file open, so it is read with sharing.
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return reader.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.TrimEnd('\r')).ToList();
            }
        }
    }
}
