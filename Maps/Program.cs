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
        private sealed class Command
        {
            public string Usage;
            public string Summary;
            public Func<string[], int> Run;
        }

        private static readonly SortedDictionary<string, Command> Commands = new SortedDictionary<string, Command>
        {
            ["help"] = new Command { Usage = "", Summary = "lists the commands", Run = Help },
            ["tem-offline"] = new Command { Usage = "<verb> [args] [then <verb> [args]]…", Summary = "runs jobs on the offline (simulated) TEM instrument: " + TemOfflineCommand.Verbs, Run = TemOfflineCommand.Run },
            ["tiff-tags"] = new Command { Usage = "<source.tif> <target.tif>", Summary = "copies the instrument's private TIFF tags from one TIFF to another", Run = TiffTagsCommand.Run },
        };

        public static int Main(string[] args)
        {
            if (args.Length == 0 || !Commands.TryGetValue(args[0], out Command command))
            {
                if (args.Length > 0)
                {
                    Console.Error.WriteLine($"Unknown command '{args[0]}'.");
                }
                Help(args);
                return args.Length == 0 ? 0 : 2;
            }
            try
            {
                return command.Run(args.Skip(1).ToArray());
            }
            catch (ArgumentException ex)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.WriteLine($"usage: Maps {args[0]} {command.Usage}");
                return 2;
            }
        }

        private static int Help(string[] args)
        {
            Console.WriteLine("usage: Maps <command> [args…]");
            foreach (KeyValuePair<string, Command> entry in Commands)
            {
                Console.WriteLine($"  {entry.Key} {entry.Value.Usage}".TrimEnd());
                Console.WriteLine($"      {entry.Value.Summary}");
            }
            return 0;
        }
    }
}
