using System;
using System.IO;
using System.Threading;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Services.Layers.DataCache;
using SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager.Tests
{
    /// <summary>
    /// The start's host (its console services, data in a folder of its own) and an Aldalix manager
    /// created directly, past the plugin's licence check, over a connection to the simulated
    /// instrument SIM1 of the stand-in's config. The instrument is shared by every test, as a real
    /// one would be; each test takes it to the state it needs.
    /// </summary>
    public sealed class Simulation : IDisposable
    {
        public Simulation(bool toSem = true)
        {
            DataFolder = Path.Combine(Path.GetTempPath(), "aldalix-tests-" + Guid.NewGuid().ToString("N"));
            Host = new Host(HostOptions.Parse(new[] { "--data", DataFolder }, out _));
            Manager = new AldalixMicroscopeManager(Host, new TileLayerDataCache<AldalixAcquisitionParameters>(PluginGuidHolder.Guid, Host));
            Aldalix = new SydaLia.Net.Aldalix("SIM1", "user", "password");
            Manager.SetAldalix(Aldalix);
            if (toSem)
            {
                Manager.ActivateAndMoveToSem(CancellationToken.None);
            }
        }

        public string DataFolder { get; }

        public Host Host { get; }

        public AldalixMicroscopeManager Manager { get; }

        public SydaLia.Net.Aldalix Aldalix { get; }

        public void Dispose()
        {
            Manager.SetAldalix(null);
            Aldalix.Dispose();
            Directory.Delete(DataFolder, true);
        }
    }
}
