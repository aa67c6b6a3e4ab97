/*
 * Gives each test its own measurement database in a new temporary folder. By default it runs the
 * Maps "create" and "write-grains" jobs with the sample file, so tests start from known data. Maps
 * runs the command-line program in-process and captures its console output. Dispose removes the
 * folder and the database file in it.
 */
using System;
using System.IO;

namespace Rendario.Applications.NanoMineral.Database.Tests
{
    /// <summary>
    /// A measurement database in a temporary folder, deleted afterwards; runs Maps commands on it.
    /// </summary>
    public sealed class MeasurementDb : IDisposable
    {
        public MeasurementDb(bool withSampleGrains = true)
        {
            // The folder name uses a new Guid, so no two instances share a folder.
            Folder = Path.Combine(Path.GetTempPath(), "mineral-db-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Factory = new XRayDbContextFactoryFactory().CreateFactoryForMeasurementDb(Folder, null);
            if (withSampleGrains)
            {
                // "create" has to run first, because "write-grains" writes into the database it
                // makes.
                Maps("create");
                Maps("write-grains", Data("grains.txt"));
            }
        }

        public string Folder { get; }

        public IXRayDbContextFactory Factory { get; }

        public static readonly Guid Particle1 = Guid.Parse("11111111-0000-0000-0000-000000000001");
        public static readonly Guid Particle2 = Guid.Parse("11111111-0000-0000-0000-000000000002");
        public static readonly Guid Chalcopyrite = Guid.Parse("aaaaaaaa-0000-0000-0000-000000000001");
        public static readonly Guid Quartz = Guid.Parse("aaaaaaaa-0000-0000-0000-000000000002");

        /// <summary>
        /// Sample files are looked up in the Data folder beside the running test assembly.
        /// </summary>
        public static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);

        public (int Code, string Output) Maps(params string[] args)
        {
            // Console.Out is process-wide, so it is swapped only for the call and restored in the
            // finally block, even if Main throws.
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Every call is prefixed with the "mineral-db" job group and this instance's
                // folder.
                var all = new string[args.Length + 2];
                all[0] = "mineral-db";
                all[1] = Folder;
                args.CopyTo(all, 2);
                int code = global::Maps.Program.Main(all);
                return (code, output.ToString());
            }
            finally
            {
                Console.SetOut(original);
            }
        }

        public void Dispose()
        {
            // Runs pending finalizers first, so objects that still hold the database file release
            // it before the folder is deleted.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Directory.Delete(Folder, true);
        }
    }
}
