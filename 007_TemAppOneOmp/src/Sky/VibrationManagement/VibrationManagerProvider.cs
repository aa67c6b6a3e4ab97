/*
 * Locates the vibration manager service through SKY service discovery and wraps it in a
 * VibrationManager. The root discovery path comes from configuration and leads to a service
 * discovery endpoint, which lists the products running on the machine id it reports. The first
 * product tagged AutoloaderIOM supplies a run id. That run id is used to resolve the service
 * address, open an RPC channel and create the client. Failures reach the caller as a failed Result
 * rather than as an exception.
 */
namespace TemApp.OneOmp.Sky.VibrationManagement {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using global::Rendario.Applications.Common.Logging;
    using global::Rendario.Applications.Common.Omp.Interface;
    using global::Rendario.Applications.Common.Omp.Interface.VibrationManagement;
    using global::Sky.RootServiceDiscovery;
    using global::Sky.ServiceDiscovery;
    using global::Sky.RootServiceDiscovery.Model;
    using global::Sky.ServiceDiscovery.Model;
    using global::Sky.Rpc;
    using global::TemApp.Core.Utilities.Interfaces;
    using global::TemApp.Core.Utilities.Tasks;
    using global::TemApp.OneOmp.Sky.Extensions;
    using global::TemApp.OneOmp.Interfaces;

    public static class VibrationManagerProvider {
        private const string AutoloaderTag = "AutoloaderIOM";

        private const string VibrationManagerServiceName = "VibrationManagerService";

        private static LogMessage Log { get; } = new LogMessage(Constants.LogOriginator, typeof(VibrationManagerProvider));

        public static Result<IVibrationManager> GetVibrationManager(IDisposeStack disposeStack, IPlatformAccess platformAccess) {
            // Any exception from discovery, connection, client creation or the VibrationManager
            // constructor is logged and returned as a failed result carrying only ex.Message.
            try {
                return GetVibrationManagerConnectedToSky(disposeStack, platformAccess);
            } catch (Exception ex) {
                Log.Developer1.Error("GetVibrationManager", "Error accessing SKY interface: " + ex?.ToString());
                return new Result<IVibrationManager>(false, null, ex.Message);
            }
        }

        private static Result<IVibrationManager> GetVibrationManagerConnectedToSky(IDisposeStack disposeStack, IPlatformAccess platformAccess) {
            var extVibrationManager = GetSkyVibrationManager(platformAccess.ConfigHelper);
            // Null means no running product carried the autoloader tag.
            if (extVibrationManager == null) {
                Log.Developer2.Information("GetVibrationManager", "Autoloader is not available via SKY.");
                return new Result<IVibrationManager>(false, null, "Autoloader is not available via SKY.");
            }

            // The VibrationManager constructor registers a client and subscribes to events, so a
            // failure there also lands in the catch in GetVibrationManager.
            var vibrationManager = new VibrationManager(disposeStack, platformAccess, extVibrationManager);
            return Result.Ok<IVibrationManager>(vibrationManager);
        }

        private static global::VibrationManagement.IVibrationManager GetSkyVibrationManager(IConfigHelper configHelper) {
            var serviceDiscovery = GetServiceDiscovery(configHelper);
            var runningProducts = GetRunningProducts(serviceDiscovery);

            // Tag matching ignores case, so "autoloaderiom" also matches; when several products
            // match, the first in the returned collection is used.
            var autoloader = runningProducts.FirstOrDefault(x => x.Tags.Contains(AutoloaderTag, StringComparer.OrdinalIgnoreCase));
            if (autoloader == null) {
                return null;
            }

            var runId = autoloader.RunId;
            // The lookup is scoped to the autoloader's run id, so the address belongs to that
            // running instance.
            var vibrationManagerServiceAddress = serviceDiscovery.GetServiceAddress(runId, VibrationManagerServiceName);
            var channel = ChannelFactory.CreateAndConnectChannel(vibrationManagerServiceAddress);
            var vibrationManager = global::VibrationManagement.ClientVibrationManagerFactory.CreateVibrationManager(channel);

            return vibrationManager;
        }

        private static IServiceDiscoveryProvider GetServiceDiscovery(IConfigHelper configHelper) {
            var rootServiceDiscoveryPath = configHelper.GetSkyRootServiceDiscoveryPath();
            var rootServiceDiscoveryClient = new ServiceDiscoveryClient(rootServiceDiscoveryPath);
            var serviceDiscoveryAddress = rootServiceDiscoveryClient.GetServiceDiscoveryServiceAddress();
            var serviceDiscovery = new ServiceDiscoveryProvider(serviceDiscoveryAddress.Uri);

            return serviceDiscovery;
        }

        private static IReadOnlyCollection<RunningProductData> GetRunningProducts(
            IServiceDiscoveryProvider serviceDiscovery)
        {
            // Products are listed for the machine id that the discovery service itself reports.
            var machineId = serviceDiscovery.GetMachineId();
            var products = serviceDiscovery.GetRunningProductsByMachineId(machineId);

            return products;
        }
    }
}
