/*
 * Loads stage reference corrections from a fixed file under the current user's application data
 * folder and replaces the contents of the injected reference-correction store with them.
 * ImportReferenceCorrections shows a progress dialog, clears the store, then adds each entry that
 * ReadReferenceCorrections returns. A missing file, or any error while reading or parsing, yields
 * an empty dictionary, so the store ends up empty instead of partly filled. Keys in the file are
 * colon-separated strings, and only those whose second field is "Stage" become
 * ReferenceCorrectionKey entries.
 */
using Applications.SciencesAppsShared.Types.ReferenceCorrection;
using Rendario.Applications.Common.Types.Microscope.Optic.OpticModes;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Properties;
using Maps.LoggingService;
using Maps.Plugins.Interfaces.Services.DialogFactoryService;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Media;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public class TomographyReferenceCorrectionsImporter : ITomographyReferenceCorrectionsImporter
    {
        private readonly IReferenceCorrections referenceCorrections;
        private readonly IDialogFactoryService dialogFactoryService;
        /// <summary>
        /// Built once in the constructor as
        /// ApplicationData\&lt;TomographyApplicationName&gt;\Parameters\ReferenceCorrectionParameters.sxml
        /// for the current user.
        /// </summary>
        private readonly string tomographyReferenceCorrectionsFilePath;

        private const string TomographyApplicationName = "Brimerel Scientific Tomography";
        private const string ReferenceCorrectionParametersFileName = "ReferenceCorrectionParameters.sxml";

        public TomographyReferenceCorrectionsImporter(IReferenceCorrections referenceCorrections,
            IDialogFactoryService dialogFactoryService)
        {
            this.referenceCorrections = referenceCorrections;
            this.dialogFactoryService = dialogFactoryService;
            tomographyReferenceCorrectionsFilePath = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), TomographyApplicationName,
                "Parameters", ReferenceCorrectionParametersFileName);
        }

        public void ImportReferenceCorrections()
        {
            var progressDialog =
                dialogFactoryService.CreateProgressDialog(
                    Resources.TomographyReferenceCorrectionsImporter_ImportReferenceCorrections_ImportingTomographyReferenceCorrections,
                    Resources.TomographyReferenceCorrectionsImporter_ImportReferenceCorrections_ImportingTomographyReferenceCorrectionsPleaseWait);
            // The import loop below never checks for cancellation, so the cancel button is hidden.
            progressDialog.IsCancelVisible = false;
            progressDialog.ShowDialog();

            // Clearing happens before reading, so a missing or unreadable file leaves the store
            // with no corrections at all.
            referenceCorrections.ClearReferenceCorrections();

            foreach (var referenceCorrectionEntry in ReadReferenceCorrections())
            {
                referenceCorrections.AddReferenceCorrection(referenceCorrectionEntry.Key,
                    referenceCorrectionEntry.Value);
            }

            progressDialog.Close();
        }

        private Dictionary<ReferenceCorrectionKey, Matrix> ReadReferenceCorrections()
        {
            // A missing file is not treated as an error: it yields an empty dictionary and nothing
            // is logged.
            if (!File.Exists(tomographyReferenceCorrectionsFilePath))
            {
                return new Dictionary<ReferenceCorrectionKey, Matrix>();
            }

            return DeserializeReferenceCorrections(tomographyReferenceCorrectionsFilePath);
        }

        private Dictionary<ReferenceCorrectionKey, Matrix> DeserializeReferenceCorrections(string filePath)
        {
            var knownTypes = new List<Type> { typeof(ReferenceCorrectionParameters) };

            try
            {
                using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // The file must be a DataContract-serialized Dictionary<string,
                    // ReferenceCorrectionParameters>; only the Correction matrix of each value is
                    // kept.
                    var dataContractSerializer = new DataContractSerializer(typeof(Dictionary<string, ReferenceCorrectionParameters>), knownTypes);
                    var parameterDictionary = (Dictionary<string, ReferenceCorrectionParameters>)dataContractSerializer.ReadObject(fileStream);

                    var referenceCorrectionsParameters = new Dictionary<ReferenceCorrectionKey, Matrix>();

                    foreach (var referenceCorrection in parameterDictionary)
                    {
                        // Example: a key "A:Stage:B:C:D:3" gives instrument mode from A, raw
                        // string B, magnification range from C, probe mode from D and gun 3. A key
                        // with fewer than two fields, or a Stage key with fewer than six, throws
                        // IndexOutOfRangeException, which the catch below turns into an empty
                        // result for the whole file.
                        var keyParts = referenceCorrection.Key.Split(':');
                        if (keyParts[1] == "Stage")
                        {
                            InstrumentMode instrumentMode;
                            // Enum names are parsed case-insensitively and the TryParse results
                            // are not checked, so an unrecognised name leaves the value at its
                            // enum default and the entry is still added.
                            Enum.TryParse(keyParts[0], true, out instrumentMode);

                            MagnificationRange magnificationRange;
                            Enum.TryParse(keyParts[3], true, out magnificationRange);

                            ProbeModeTem probeModeTem;
                            Enum.TryParse(keyParts[4], true, out probeModeTem);

                            int gun;
                            // A non-integer gun field likewise leaves gun at 0.
                            int.TryParse(keyParts[5], out gun);

                            // The third field is passed through as a raw string without parsing.
                            var parsedKey = new ReferenceCorrectionKey(instrumentMode, keyParts[2], gun, probeModeTem, magnificationRange);

                            // Dictionary.Add throws if two file entries produce keys the
                            // dictionary treats as equal, and the catch then discards every entry
                            // read so far.
                            referenceCorrectionsParameters.Add(parsedKey, referenceCorrection.Value.Correction);
                        }
                    }
                    return referenceCorrectionsParameters;
                }
            }
            catch (Exception e)
            {
                // Any I/O, deserialization or parsing error is logged with the file path and
                // absorbed, returning an empty dictionary instead of propagating.
                Log.Error(this, string.Format(Resources.TomographyReferenceCorrectionsImporter_DeserializeReferenceCorrections_ErrorWhenParsingTomographyReferenceCorrectionsFile, filePath), e);
                return new Dictionary<ReferenceCorrectionKey, Matrix>();
            }
        }
    }
}
