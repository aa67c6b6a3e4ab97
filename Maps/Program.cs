/*
 * Dispatches the command line to one entry of a sorted command table. Main first removes the
 * offline-viewer option wherever it appears and starts the licence host with it. Only then is the
 * first remaining argument looked up; an absent or unknown name falls back to the help listing. A
 * found command runs on whatever Host.Start returns for the arguments after its name, and
 * Host.Stop follows on every path once that try is entered. An ArgumentException from a command
 * counts as misuse: Main prints its message and the command's usage line, then returns exit code
 * 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Maps
{
    /// <summary>
    /// The start of the program: <c>Maps &lt;command&gt; [args…]</c> runs one command of the table below.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// One table entry: the usage text printed after the command's name, the one-line summary
        /// shown by help, and the function whose return value becomes the process exit code.
        /// </summary>
        private sealed class Command
        {
            public string Usage;
            public string Summary;
            public Func<string[], int> Run;
        }

        /// <summary>
        /// Sorted by name, so help lists the commands alphabetically whatever the order written
        /// here. The indexer initializer assigns rather than adds, so a repeated key would silently
        /// replace the earlier entry instead of throwing.
        /// </summary>
        private static readonly SortedDictionary<string, Command> Commands = new SortedDictionary<string, Command>
        {
            ["deploy"] = new Command { Usage = DeployCommand.Usage, Summary = "calls one of the installer's custom actions as the setup program would, then prints what it returned and its log", Run = DeployCommand.Run },
            ["health"] = new Command { Usage = HealthCommand.Usage, Summary = "reports a state through one of the TEM plugin's health-monitoring reporters, then prints the parameters the health-monitoring service holds", Run = HealthCommand.Run },
            ["cryo-constraint"] = new Command { Usage = "<x> <y> <z> <tilt>", Summary = "puts a SEM stage move (mm, degrees) through the cryo manager's constraints and its iFLM stage lock", Run = CryoConstraintCommand.Run },
            ["eds-acquire"] = new Command { Usage = "<data-folder> <x> <y> <z> [elements…]", Summary = "sets up and acquires an EDS dataset through the acquisition program (a stand-in here) at a stage position, then prints the channels, images and metadata of its results", Run = EdsCommand.Run },
            ["eds-history"] = new Command { Usage = "", Summary = "prints the EDS datasets kept in the acquisition history", Run = EdsCommand.RunHistory },
            ["help"] = new Command { Usage = "", Summary = "lists the commands", Run = Help },
            ["lamella-import"] = new Command { Usage = "<site.xml> <project-folder>", Summary = "imports lamella sites through the cryo manager's reader, copying timeline files into the project", Run = LamellaImportCommand.Run },
            ["license"] = new Command { Usage = "[-license:<ShortName>]", Summary = "prints the licence in force, each option and whether it is activated", Run = LicenseCommand.Run },
            ["log"] = new Command { Usage = "<project-folder> <message>", Summary = "writes a message to the program's logs and to a project's logs, then prints the log files with it", Run = LogCommand.Run },
            ["mineral"] = new Command { Usage = "recipe <file> | mask <width> <height> <x,y…> | stitch <tileset.json> <x> <y> | spectrum <counts…>", Summary = "mineral model: validates a recipe and groups its solid solutions, round-trips a point mask or spectrum, finds the tile owning a stitched pixel", Run = MineralCommand.Run },
            ["mineral-export"] = new Command { Usage = "<out.xlsx> <table.csv>", Summary = "exports a table to an Excel workbook through the mineral report's Excel export (refused without a licensed Excel)", Run = MineralExportCommand.Run },
            ["mineral-db"] = new Command { Usage = MineralDbCommand.Usage, Summary = "mineral results database: creates one, writes grains, particles and classified points from a file, reads them back by page, id, position and bounds, writes and reads the modal and weight summaries", Run = MineralDbCommand.Run },
            ["mineral-pyramid"] = new Command { Usage = "<folder> <regions-file>", Summary = "adds the regions of a file to a grey-level mineral pyramid through its update queue, then prints the tiles written", Run = MineralPyramidCommand.Run },
            ["mineral-migrate"] = new Command { Usage = "<db-folder> [--answer yes|no]", Summary = "asks (WinForms) whether to upgrade a measurement database, then migrates it behind the busy message", Run = MineralMigrateCommand.Run },
            ["mineral-render"] = new Command { Usage = "<db-folder> <out-folder> [<max-width> <max-height>]", Summary = "renders each particle's BSE image of a measurement database to a PNG, flagging particles too large", Run = MineralRenderCommand.Run },
            ["mineral-tiles"] = new Command { Usage = "<db-folder> <out-folder>", Summary = "builds a measurement's BSE and normalised count-rate pyramids, renders and exports tiles of them to PNG, prints the count-rate histogram", Run = MineralTilesCommand.Run },
            ["quaralia"] = new Command { Usage = "<host> <port> <verb> [args]", Summary = QuaraliaCommand.Summary, Run = QuaraliaCommand.Run },
            ["plugins"] = new Command { Usage = "", Summary = "lists the composed plugins with their services and workflows", Run = PluginsCommand.Run },
            ["tem-offline"] = new Command { Usage = "<verb> [args] [then <verb> [args]]…", Summary = "runs jobs on the offline (simulated) TEM instrument: " + TemOfflineCommand.Verbs, Run = TemOfflineCommand.Run },
            ["tile-layers"] = new Command { Usage = "[<columns> <rows> <tile-hfw-µm> <channels>]", Summary = "creates a tile layer through the host and prints what a plugin sees through its adapter", Run = TileLayersCommand.Run },
            ["tem-live"] = new Command { Usage = "<verb> [args] [then <verb> [args]]…", Summary = "runs jobs on the live TEM instrument over the IOM4 server of the settings (the simulated microscope): " + TemLiveCommand.Verbs, Run = TemLiveCommand.Run },
            ["tiff-tags"] = new Command { Usage = "<source.tif> <target.tif>", Summary = "copies the instrument's private TIFF tags from one TIFF to another", Run = TiffTagsCommand.Run },
            ["tomo-corrections"] = new Command { Usage = "<settings-folder>", Summary = "imports the tomography application's stage reference corrections (ReferenceCorrectionParameters.sxml in the folder), then prints them", Run = TomoCorrectionsCommand.Run },
            ["tomo-presets"] = new Command { Usage = "<settings-folder> [<settings-folder>…]", Summary = "imports the tomography application's presets ({,EFTEM_,Stem}MicroscopeSettings.sxml in each folder) as TEM tile set templates, then prints the templates", Run = TomoPresetsCommand.Run },
            ["trial"] = new Command { Usage = "", Summary = "asks the licence service to start a trial licence", Run = LicenseCommand.RunTrial },
            ["xps-settings"] = new Command { Usage = "<project-guid> [Point|Area|Line]", Summary = "prints the XPS chart settings and reads (or sets and stores) a project's XPS settings", Run = XpsSettingsCommand.Run },
        };

        public static int Main(string[] args)
        {
            LoggingService.Log.Info(typeof(Program), "Maps started.");
            // The option may appear at any position. Every copy is removed before the lookup, so
            // it is never taken for the command name and never reaches a command's arguments.
            bool offlineViewer = args.Contains(LicenseHost.OfflineViewerOption);
            args = args.Where(a => a != LicenseHost.OfflineViewerOption).ToArray();
            // If the licence host fails to start, the program ends with 1 before any command runs,
            // help included.
            if (!LicenseHost.Start(offlineViewer))
            {
                return 1;
            }
            // The name must match a key exactly, case included: "Help" does not find "help".
            if (args.Length == 0 || !Commands.TryGetValue(args[0], out Command command))
            {
                if (args.Length > 0)
                {
                    Console.Error.WriteLine($"Unknown command '{args[0]}'.");
                }
                Help(args);
                // With no arguments the user asked for the listing, so the exit code is 0; an
                // unknown name is a usage error, so it is 2.
                return args.Length == 0 ? 0 : 2;
            }
            try
            {
                LoggingService.Log.Info(typeof(Program), $"Command: {string.Join(" ", args)}");
                // Host.Start is called inside the try, so Host.Stop runs even when starting fails.
                // The arguments after the command name go to the host, and the command receives
                // what the host returns.
                return command.Run(Host.Start(args.Skip(1).ToArray(), LicenseHost.Service));
            }
            catch (ArgumentException ex)
            {
                // Only ArgumentException is treated as misuse. Any other exception still passes
                // through the finally block and leaves Main unhandled.
                Console.Error.WriteLine(ex.Message);
                // Here args[0] is the command's name, so the line reads, for example, "usage: Maps
                // log <project-folder> <message>".
                Console.Error.WriteLine($"usage: Maps {args[0]} {command.Usage}");
                return 2;
            }
            finally
            {
                // Runs after the command returns, after the ArgumentException handler, and when
                // any other exception escapes, so the host is stopped on every path through the
                // try.
                Host.Stop();
            }
        }

        /// <summary>
        /// Has the same signature as Command.Run so it can sit in the table itself. The arguments
        /// are ignored, and the listing always ends with 0.
        /// </summary>
        private static int Help(string[] args)
        {
            Console.WriteLine("usage: Maps <command> [args…]");
            foreach (KeyValuePair<string, Command> entry in Commands)
            {
                // TrimEnd drops the space left by an empty usage: "help" with usage "" prints "
                // help" rather than "  help ".
                Console.WriteLine($"  {entry.Key} {entry.Value.Usage}".TrimEnd());
                Console.WriteLine($"      {entry.Value.Summary}");
            }
            return 0;
        }
    }
}
