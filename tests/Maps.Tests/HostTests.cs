using System;
using System.IO;
using Xunit;

namespace Maps.Tests
{
    public class HostTests
    {
        [Fact]
        public void PluginsAreInitializedAfterTheirDependenciesThenStartedAndClosedInReverse()
        {
            TestPluginBase.Calls.Clear();
            string data = Path.Combine(Path.GetTempPath(), "Maps.Tests." + Guid.NewGuid().ToString("N"));
            var host = new Host(HostOptions.Parse(new[] { "--data", data }, out _));

            host.Compose(AppDomain.CurrentDomain.BaseDirectory);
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
    }
}
