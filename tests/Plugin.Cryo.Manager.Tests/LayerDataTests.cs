/*
 * Checks that the fiducial annotation manager claims only layers whose plugin GUID equals
 * PluginGuidHolder.Guid, and that the parameters fetched for such a layer are one cached instance.
 */
using System;
using Plugin.Tests;
using Xunit;

namespace Plugin.Cryo.Manager.Tests
{
    public class LayerDataTests
    {
        [Fact]
        public void FiducialManagerCreatesTheLayerDataOfItsOwnLayersOnly()
        {
            // The manager is given the service's own fiducial cache, so later lookups through
            // caches see what it stored.
            var caches = new LayerDataCacheService(new FakeHost());
            var manager = new FiducialAnnotationManager(caches.FiducialParametersCache);
            var own = new FakeAnnotationLayer { PluginGuid = PluginGuidHolder.Guid };

            Assert.True(manager.OnCreateNewAnnotationLayer(own));
            Assert.False(manager.OnCreateNewAnnotationLayer(new FakeAnnotationLayer { PluginGuid = Guid.NewGuid() }));
            FiducialParameters parameters = caches.FiducialParametersCache.GetOrCreateParameters(own);
            Assert.NotNull(parameters);
            Assert.Same(parameters, caches.FiducialParametersCache.GetOrCreateParameters(own));
        }
    }
}
