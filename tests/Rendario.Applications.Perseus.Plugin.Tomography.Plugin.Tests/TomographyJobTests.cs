/*
 * Runs the tomo-presets and tomo-corrections commands of the Maps start on the settings in the
 * Data folder's tomo directory and checks their console output. It also tests the message comparer
 * directly. RunMaps points the console at a buffer for the run and puts the previous writer back
 * in a finally block, so the console is restored even when Main throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Google.Protobuf.WellKnownTypes;
using Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Exports;
using Xunit;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Tests
{
    /// <summary>
    /// The importers' jobs run through the program's start (<c>Maps tomo-presets</c>,
    /// <c>Maps tomo-corrections</c>) on the settings in Data, and the message comparer.
    /// </summary>
    public class TomographyJobTests
    {
        internal static (int Code, string Output) RunMaps(params string[] args)
        {
            TextWriter original = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                int code = global::Maps.Program.Main(args);
                return (code, output.ToString());
            }
            finally
            {
                Console.SetOut(original);
            }
        }

        /// <summary>
        /// Resolves against the test run's base directory, where the Data folder is expected next
        /// to the assemblies.
        /// </summary>
        internal static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);

        [Fact]
        public void Presets_of_the_supported_modes_become_templates()
        {
            var (code, output) = RunMaps("tomo-presets", Data("tomo"));

            Assert.Equal(0, code);
            Assert.Contains("modes TEM, STEM", output);
            // Only the TEM and STEM modes are supported; six presets are reported as new and none
            // as overwritten.
            Assert.Contains("These presets are missing in Tomography: STEM TomographyAcquisitionPreset, STEM TomographyRecoveryPreset.", output);
            Assert.Contains("template added: Exposure (from Tomo) (TEM, TomographyAcquisitionPreset, camera BM-Ceta, column Imaging)", output);
            Assert.Contains("template added: Park (from Tomo) (STEM, TomographyParkPreset, camera none, column ImagingScanning)", output);
            // The recovery preset names a camera the offline instrument lacks; the atlas preset is no tomography type.
            Assert.DoesNotContain("Recovery (from Tomo)", output);
            Assert.DoesNotContain("Atlas", output);
            Assert.Contains("6 new presets imported, 0 existing presets overwritten.", output);
        }

        [Fact]
        public void Stage_corrections_are_read_with_their_keys()
        {
            var (code, output) = RunMaps("tomo-corrections", Data("tomo"));

            Assert.Equal(0, code);
            Assert.Contains("4 reference corrections:", output);
            // Each correction is printed after its key and a colon, as six comma-separated
            // numbers.
            Assert.Contains("TEM x Sa Microprobe gun 1: 1.012,0.003,-0.004,0.991,0,0", output);
            Assert.Contains("STEM x Lm Nanoprobe gun 2: 1.021,-0.011,0.009,1.018,0,0", output);
        }

        [Fact]
        public void Message_lists_match_only_element_by_element_in_order()
        {
            var comparer = new MessageContentComparer<StringValue>();
            var list = new List<StringValue> { new StringValue { Value = "a" }, new StringValue { Value = "b" } };

            // Equal lists match, but the same elements in another order, or a shorter list, do
            // not.
            Assert.True(comparer.Compare(list, new List<StringValue> { new StringValue { Value = "a" }, new StringValue { Value = "b" } }));
            Assert.False(comparer.Compare(list, new List<StringValue> { new StringValue { Value = "b" }, new StringValue { Value = "a" } }));
            Assert.False(comparer.Compare(list, new List<StringValue> { new StringValue { Value = "a" } }));
        }
    }
}
