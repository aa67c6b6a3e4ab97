using System;
using System.IO;

namespace Rendario.Applications.NanoMineral.ProcessingTypes.Tests
{
    /// <summary>
    /// Runs a Maps command as the start does and returns its exit code and what it printed.
    /// </summary>
    public static class MapsRun
    {
        public static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);

        public static string NewFolder() => Path.Combine(Path.GetTempPath(), "mineral-" + Guid.NewGuid().ToString("N"));

        public static (int Code, string Output) Maps(params string[] args)
        {
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                return (global::Maps.Program.Main(args), output.ToString());
            }
            finally
            {
                Console.SetOut(original);
            }
        }
    }
}
