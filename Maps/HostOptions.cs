using System;
using System.Collections.Generic;
using System.IO;

namespace Maps
{
    /// <summary>
    /// The start's own options, taken out of the command line before the command sees it:
    /// <c>--data &lt;folder&gt;</c> (where settings, project data and images go) and
    /// <c>--answer yes|no</c> (how the console answers yes/no dialogs).
    /// </summary>
    public sealed class HostOptions
    {
        public string DataFolder { get; private set; } =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Maps");

        /// <summary>
        /// Null answers every dialog with its default button.
        /// </summary>
        public string Answer { get; private set; }

        /// <summary>
        /// Returns the options found in args; rest receives the other arguments in their order.
        /// </summary>
        public static HostOptions Parse(string[] args, out string[] rest)
        {
            var options = new HostOptions();
            var others = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--data":
                        options.DataFolder = Path.GetFullPath(Value(args, ++i, "--data"));
                        break;
                    case "--answer":
                        options.Answer = Value(args, ++i, "--answer").ToLowerInvariant();
                        if (options.Answer != "yes" && options.Answer != "no")
                        {
                            throw new ArgumentException("--answer takes yes or no.");
                        }
                        break;
                    default:
                        others.Add(args[i]);
                        break;
                }
            }
            rest = others.ToArray();
            return options;
        }

        private static string Value(string[] args, int index, string option)
        {
            if (index >= args.Length)
            {
                throw new ArgumentException(option + " needs a value.");
            }
            return args[index];
        }
    }
}
