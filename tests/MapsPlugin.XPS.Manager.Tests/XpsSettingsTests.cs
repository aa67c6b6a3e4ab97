/*
 * Checks the XPS plugin's chart settings against configured values and the per-project caching of
 * XpsProjectSettingsHolder, driven through FakeHost.
 */
using System;
using Plugin.Tests;
using UnifiedUI.Theme.Palettes;
using Xunit;

namespace MapsPlugin.XPS.Manager.Tests
{
    public class XpsSettingsTests
    {
        [Fact]
        public void ChartSettingsComeFromTheShippedConfigurationAnEmptyValueKeepingTheDefault()
        {
            Assert.Equal(0.8, XpsSettings.ChartMinLightness);
            Assert.Equal(UnifiedUIColors.BackgroundColor, XpsSettings.ChartBackgroundColor);
        }

        [Fact]
        public void ProjectSettingsAreCachedPerProjectAndStoredOnEachEdit()
        {
            var host = new FakeHost();
            // FakeHost is passed as both services because it implements each host interface the
            // holder needs.
            var holder = new XpsProjectSettingsHolder(host, host);
            Guid first = Guid.NewGuid();
            host.OpenProject(first);

            XpsProjectSettings firstSettings = holder.ProjectSettings;
            Assert.Same(firstSettings, holder.ProjectSettings);
            // The edit is made while the first project is current, and it is the only edit counted
            // as a store.
            firstSettings.LayerExportType = LayerExportType.Area;
            host.OpenProject(Guid.NewGuid());
            XpsProjectSettings secondSettings = holder.ProjectSettings;
            // The first project's settings are edited after the second project became current;
            // Stores stays 1, so this edit is not stored.
            firstSettings.LayerExportType = LayerExportType.Line;

            Assert.Equal(1, host.Stores);
            // The second project starts from the default Point.
            Assert.Equal(LayerExportType.Point, secondSettings.LayerExportType);
            host.OpenProject(first);
            // Returning to the first project hands back the same cached object, not a reloaded
            // copy.
            Assert.Same(firstSettings, holder.ProjectSettings);
            // A holder whose first service is a host with no open project yields null settings.
            Assert.Null(new XpsProjectSettingsHolder(new FakeHost(), host).ProjectSettings);
        }
    }
}
