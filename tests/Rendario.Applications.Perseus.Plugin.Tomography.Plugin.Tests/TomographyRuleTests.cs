/*
 * Tests the tomography preset checks in three ways: directly through TomographyPresetValidator,
 * end to end through the tomo-presets and tomo-corrections commands, and through how
 * reference-correction keys are read. RunMaps and Data come from TomographyJobTests through the
 * using static directive, and RunMaps returns the exit code and the captured output.
 * ImportCorrections serializes a dictionary of file keys into a fresh temporary folder and then
 * runs tomo-corrections on that folder. The key tests then read the printed correction list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Media;
using System.Xml;
using Applications.SciencesAppsShared.Types.ReferenceCorrection;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports;
using Xunit;
using static Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Tests.TomographyJobTests;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Tests
{
    /// <summary>
    /// The preset validation outcomes, what the preset import does with them, and how the
    /// reference correction keys are parsed.
    /// </summary>
    public class TomographyRuleTests
    {
        /// <summary>
        /// Sets only the mode, the type and an optional name, so any matching these tests rely on
        /// can use only those three values.
        /// </summary>
        private static PresetInfo Preset(InstrumentMode mode, PresetType type, string name = null) =>
            new PresetInfo { InstrumentMode = mode, PresetType = type, Name = name };

        [Fact]
        public void A_mode_without_presets_is_missing_with_each_of_its_preset_types()
        {
            // The types list fixes the order in which each mode's missing presets are reported.
            var types = new List<PresetType> { PresetType.TomographyParkPreset, PresetType.TomographyImagePreset, PresetType.TomographyAcquisitionPreset };
            // TEM has its park and image presets but no acquisition preset, and STEM has no
            // presets at all.
            var inTomo = new List<PresetInfo> { Preset(InstrumentMode.TEM, PresetType.TomographyParkPreset), Preset(InstrumentMode.TEM, PresetType.TomographyImagePreset) };

            // The mode order TEM then STEM gives the expected order: TEM's one gap first, then
            // STEM's three in the order of the types list.
            var result = new TomographyPresetValidator().ValidateAllPresetsAvailable(new List<InstrumentMode> { InstrumentMode.TEM, InstrumentMode.STEM }, types, inTomo);

            Assert.Equal(InstrumentMode.STEM, Assert.Single(result.MissingModes));
            // STEM is reported as a missing mode and also has every one of its preset types
            // listed, so a missing mode does not stand in for its presets.
            Assert.Equal(new[] { "TEM TomographyAcquisitionPreset", "STEM TomographyParkPreset", "STEM TomographyImagePreset", "STEM TomographyAcquisitionPreset" },
                result.MissingPresets.Select(x => $"{x.InstrumentMode} {x.PresetType}"));
        }

        [Fact]
        public void A_preset_exists_when_a_template_has_its_name_in_its_mode()
        {
            // The template and temPark are separate objects with equal fields, so the Assert.Same
            // checks below show which instance goes where.
            var template = Preset(InstrumentMode.TEM, PresetType.TomographyParkPreset, "Park (from Tomo)");
            var temPark = Preset(InstrumentMode.TEM, PresetType.TomographyParkPreset, "Park (from Tomo)");
            var stemPark = Preset(InstrumentMode.STEM, PresetType.TomographyParkPreset, "Park (from Tomo)");
            var temSearch = Preset(InstrumentMode.TEM, PresetType.TomographyImagePreset, "Search (from Tomo)");

            // A match needs both the template's name and its mode: stemPark has the name but the
            // wrong mode, and temSearch has the mode but another name, so both count as new.
            var result = new TomographyPresetValidator().ValidatePresetsAlreadyExist(new List<PresetInfo> { template }, new List<PresetInfo> { temPark, stemPark, temSearch });

            // Each pair is (template, preset already in Tomography), with the template first.
            Assert.Same(template, result.TemplatesToOverwrite.Single().Item1);
            Assert.Same(temPark, result.TemplatesToOverwrite.Single().Item2);
            Assert.Equal(new[] { temPark }, result.ExistingPresets);
            Assert.Equal(new[] { stemPark, temSearch }, result.NewPresets);
        }

        [Fact]
        public void Existing_templates_are_overwritten_when_confirmed_and_nothing_is_imported_when_declined()
        {
            // Both runs read the same data, and only the second passes --answer no.
            var (_, overwritten) = RunMaps("tomo-presets", Data("tomo"), Data("tomo"));
            var (_, declined) = RunMaps("tomo-presets", Data("tomo"), "--answer", "no");

            // The confirmed run removes the existing template before adding the imported one.
            Assert.Contains("template removed: Park (from Tomo) (TEM", overwritten);
            Assert.Contains("1 new presets imported, 5 existing presets overwritten.", overwritten);
            // A declined run prints the answer it took and adds no template.
            Assert.Contains("-> No", declined);
            Assert.DoesNotContain("template added", declined);
        }

        [Fact]
        public void Files_that_do_not_parse_give_no_presets_and_no_corrections()
        {
            // Unreadable files are not treated as a failure, so both commands exit with 0 and
            // report empty results.
            var (presetsCode, presets) = RunMaps("tomo-presets", Data("tomo-broken"));
            var (correctionsCode, corrections) = RunMaps("tomo-corrections", Data("tomo-broken"));

            Assert.Equal(0, presetsCode);
            Assert.Contains("No presets were found in Tomography for the modes this microscope supports.", presets);
            Assert.Equal(0, correctionsCode);
            Assert.Contains("0 reference corrections:", corrections);
        }

        /// <summary>
        /// Case is ignored when parsing (STEM/sa/NANOPROBE). "unknown" falls back to gun 0, and
        /// "Diffraction" and "Fringefree" fall back to Lm and Microprobe, while the parsed parts
        /// are kept.
        /// </summary>
        [Theory]
        [InlineData("Eftem:Stage:x:Mh:Microprobe:unknown", "EFTEM x Mh Microprobe gun 0")]
        [InlineData("STEM:Stage:a:sa:NANOPROBE:3", "STEM a Sa Nanoprobe gun 3")]
        [InlineData("Tem:Stage:x:Diffraction:Fringefree:1", "TEM x Lm Microprobe gun 1")]
        [InlineData("Tem:ImageShift:x:Sa:Microprobe:1", null)]
        public void Only_stage_keys_are_read_and_parts_that_do_not_parse_take_their_default(string fileKey, string key)
        {
            var output = ImportCorrections(fileKey);

            // Carriage returns are removed so that the expected "\n" matches on any line-ending
            // convention. Each key carries the matrix 1.5,0,0,1.5,0,0 that ImportCorrections
            // writes.
            Assert.Contains(key == null ? "0 reference corrections:" : $"1 reference corrections:\n  {key}: 1.5,0,0,1.5,0,0", output.Replace("\r", ""));
        }

        [Fact]
        public void Two_file_keys_that_parse_to_one_key_discard_every_correction()
        {
            // The second and third keys differ only in case, so both parse to TEM x Sa Microprobe
            // gun 1. That clash discards all corrections, including the unrelated y key.
            Assert.Contains("0 reference corrections:", ImportCorrections("Tem:Stage:y:Sa:Microprobe:1", "Tem:Stage:x:Sa:Microprobe:1", "TEM:Stage:x:SA:microprobe:1"));
        }

        /// <summary>
        /// Writes each file key with the same 1.5 scale matrix and returns the output of
        /// tomo-corrections on that folder.
        /// </summary>
        private static string ImportCorrections(params string[] fileKeys)
        {
            // A new GUID per call keeps runs apart, so each import sees only its own file.
            string folder = Path.Combine(Path.GetTempPath(), "Tomography.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // ToDictionary compares the exact strings, so keys that differ only in case are
                // stored as separate entries. An exactly repeated key would throw here instead.
                var corrections = fileKeys.ToDictionary(k => k, k => new ReferenceCorrectionParameters { Correction = new Matrix(1.5, 0, 0, 1.5, 0, 0) });
                // The file name is fixed, and the command receives only the folder.
                using (var file = XmlWriter.Create(Path.Combine(folder, "ReferenceCorrectionParameters.sxml")))
                {
                    // The serializer is built for the dictionary's own type. The using block
                    // closes the writer, which completes the file before the command reads it.
                    new DataContractSerializer(corrections.GetType()).WriteObject(file, corrections);
                }
                return RunMaps("tomo-corrections", folder).Output;
            }
            finally
            {
                // Deletes the folder and its contents even when the import throws.
                Directory.Delete(folder, true);
            }
        }
    }
}
