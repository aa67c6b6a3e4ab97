/*
 * Checks two host behaviours, each with a throwaway data folder passed through --data. One is the
 * order of the plugin lifecycle calls. The other is that a failed project-data write leaves
 * nothing that a later read would pick up. The plugins composed from the test output folder are
 * the ones in TestPlugins, which record each call in the static TestPluginBase.Calls.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Maps.Plugins.Interfaces.Services;
using MapsPlugin.XPS.Manager;
using Xunit;

namespace Maps.Tests
{
    public class HostTests
    {
        [Fact]
        public void PluginsAreInitializedAfterTheirDependenciesThenStartedAndClosedInReverse()
        {
            // Calls is static and outlives tests, so it is cleared first and holds only this run's
            // entries.
            TestPluginBase.Calls.Clear();
            string data = Path.Combine(Path.GetTempPath(), "Maps.Tests." + Guid.NewGuid().ToString("N"));
            var host = new Host(HostOptions.Parse(new[] { "--data", data }, out _));

            host.Compose(AppDomain.CurrentDomain.BaseDirectory);
            // The expected list has both Initialize calls before either Started. Dependent, whose
            // class is declared first, is initialized after Base, and Close runs in the reverse
            // order.
            host.InitializePlugins();
            host.Close();

            Assert.Equal(new[]
            {
                "Base.Initialize",
                "Dependent.Initialize",
                "Dependent found Service",
                "Base.Started",
                "Dependent.Started",
                "Dependent.Close",
                "Base.Close",
            }, TestPluginBase.Calls);
            Directory.Delete(data, true);
        }

        [Fact]
        public void ProjectDataThatCannotBeWrittenLeavesNoFileSoTheProjectStillReads()
        {
            string data = Path.Combine(Path.GetTempPath(), "Maps.Tests." + Guid.NewGuid().ToString("N"));
            var provider = new Host(HostOptions.Parse(new[] { "--data", data }, out _)).GetService<IConfigurationProvider>();
            var settings = new XpsProjectSettings { LayerExportType = (LayerExportType)7 };

            // A LayerExportType value cast from 7 makes StoreProjectData throw
            // SerializationException. The null from GetProjectData afterwards shows no partial
            // file was left.
            Assert.Throws<SerializationException>(() => provider.StoreProjectData(PluginGuidHolder.Guid, settings));

            Assert.Null(provider.GetProjectData<XpsProjectSettings>(PluginGuidHolder.Guid));
            Directory.Delete(data, true);
        }
    }
}
