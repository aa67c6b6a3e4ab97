/*
 * Calls DeployService.DeployMaps in a temporary install folder and checks the appSettings it
 * leaves in four config files. Settings reads the add elements of a file's appSettings into a
 * dictionary, or returns null when the file does not exist. Describe flattens that into
 * "key=value" pairs, or "none", so one string checks both whether a file exists and what it holds.
 * The theory rows compare those strings for several installer selections, and a second test starts
 * from an existing read-only file.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Maps.Tools.Deploy.DeployMaps.Services;
using Xunit;

namespace Maps.Tools.Deploy.DeployMaps.Tests
{
    public class DeployServiceTests
    {
        private static Dictionary<string, string> Settings(string dir, string file)
        {
            var path = Path.Combine(dir, file);
            // ToDictionary throws on a repeated key, so a file that writes a key twice fails the
            // test.
            return !File.Exists(path) ? null : XDocument.Load(path).Root.Element("appSettings").Elements("add")
                .ToDictionary(e => (string)e.Attribute("key"), e => (string)e.Attribute("value"));
        }

        private static string Describe(Dictionary<string, string> settings)
        {
            return settings == null ? "none" : string.Join(" ", settings.Select(s => s.Key + "=" + s.Value));
        }

        [Theory]
        // The installer's calls: a full TEM install, an Aldalix and SEM install, the viewer.
        [InlineData(null, true, false, false, false, false,
            "ActivateFlexNetProvider=true HealthMonitoring=true IQM=false", "Simulation=false", "none", "none")]
        [InlineData("microscope-pc", false, true, false, true, true,
            "ActivateFlexNetProvider=true HealthMonitoring=true IQM=true", "none", "Online=true HolderDefinitionsFolderPath=AldalixHolders", "MicroscopeServerAddress=microscope-pc Simulation=false")]
        [InlineData(null, false, false, true, false, false,
            "Licensing.OfflineViewer=true ActivateFlexNetProvider=false HealthMonitoring=false IQM=false", "none", "none", "none")]
        public void EachSelectionWritesItsFiles(string serverAddress, bool tem, bool aldalix, bool viewer, bool sem, bool iqm,
            string maps, string omp, string aldalixSettings, string microscopeSettings)
        {
            using (var setup = new SetupFolder(withPackages: false))
            {
                // The last argument is the overwrite flag, passed as true. In the viewer row the
                // two !viewer arguments become false.
                new DeployService().DeployMaps(setup.InstallDir, serverAddress, tem, aldalix, viewer, false, false, sem, !viewer, iqm, !viewer, true);

                Assert.Equal(maps, Describe(Settings(setup.InstallDir, DeployService.MapsConfigFileName)));
                Assert.Equal(omp, Describe(Settings(setup.InstallDir, DeployService.OmpConfigFileName)));
                Assert.Equal(aldalixSettings, Describe(Settings(setup.InstallDir, DeployService.AldalixConfigFileName)));
                Assert.Equal(microscopeSettings, Describe(Settings(setup.InstallDir, DeployService.MicroscopeSettingsFileName)));
            }
        }

        [Theory]
        [InlineData(false, "Licensing.OfflineViewer=yes IQM=true Simulation=true ActivateFlexNetProvider=false HealthMonitoring=false")]
        [InlineData(true, "IQM=false Simulation=true ActivateFlexNetProvider=false HealthMonitoring=false")]
        public void AnExistingFileKeepsItsOtherContentAndItsSettingsUnlessOverwritten(bool overwrite, string expected)
        {
            using (var setup = new SetupFolder(withPackages: false))
            {
                var path = Path.Combine(setup.InstallDir, DeployService.MapsConfigFileName);
                // The starting file has a startup section and three settings, and it is made
                // read-only before deployment.
                File.WriteAllText(path, "<configuration><startup><supportedRuntime version=\"v4.0\" /></startup><appSettings>" +
                    "<add key=\"Licensing.OfflineViewer\" value=\"yes\" /><add key=\"IQM\" value=\"true\" /><add key=\"Simulation\" value=\"true\" /></appSettings></configuration>");
                File.SetAttributes(path, FileAttributes.ReadOnly);

                // With overwrite false, the three existing values are kept and
                // ActivateFlexNetProvider and HealthMonitoring are appended. With true,
                // Licensing.OfflineViewer is gone, IQM becomes false and Simulation stays true.
                new DeployService().DeployMaps(setup.InstallDir, null, false, false, false, false, false, false, false, false, false, overwrite);

                Assert.Equal(expected, Describe(Settings(setup.InstallDir, DeployService.MapsConfigFileName)));
                // The section outside appSettings must still be there after the rewrite.
                Assert.NotNull(XDocument.Load(path).Root.Element("startup"));
            }
        }
    }
}
