using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Applications.SciencesAppsShared.Types.ReferenceCorrection;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports;

namespace Maps
{
    /// <summary>
    /// <c>Maps tomo-corrections &lt;settings-folder&gt;</c>: imports the stage reference corrections
    /// the tomography application saved (its <c>ReferenceCorrectionParameters.sxml</c>, here the one
    /// in the folder) as 016's importer does for the TEM plugin, with the host's progress dialog;
    /// then prints the corrections in use.
    /// </summary>
    internal static class TomoCorrectionsCommand
    {
        public static int Run(string[] args)
        {
            if (args.Length != 1)
            {
                throw new ArgumentException("tomo-corrections needs one settings folder.");
            }
            if (!Directory.Exists(args[0]))
            {
                throw new ArgumentException($"No folder {args[0]}.");
            }

            var referenceCorrections = new ReferenceCorrections();
            TomoPresetsCommand.WithApplicationData(args[0], () =>
                new TomographyReferenceCorrectionsImporter(referenceCorrections, Host.Current.GetService<IDialogFactoryService>())
                    .ImportReferenceCorrections());

            Console.WriteLine($"{referenceCorrections.Corrections.Count} reference corrections:");
            foreach (var correction in referenceCorrections.Corrections.OrderBy(c => c.Key.ToString(), StringComparer.Ordinal))
            {
                Console.WriteLine($"  {correction.Key}: {correction.Value.ToString(CultureInfo.InvariantCulture)}");
            }
            return 0;
        }
    }
}
