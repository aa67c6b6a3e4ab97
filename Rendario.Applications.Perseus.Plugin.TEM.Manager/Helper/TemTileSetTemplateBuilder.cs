using System;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;

namespace Rendario.Applications.Perseus.Plugin.TEM.Manager.Helper
{
    /// <summary>
    /// Builds the TEM plugin's tile set templates: the host makes the template (its id and tile
    /// layer) for the TEM plugin, the builder gives it its name, mode and plugin parameters. The
    /// template is not added to the service; the caller does that.
    /// </summary>
    public class TemTileSetTemplateBuilder
    {
        /// <summary>
        /// The TEM plugin's identity, the parent that 038 names.
        /// </summary>
        private static readonly Guid TemPluginGuid = new Guid("{9228DB87-59FE-48DB-819E-AF92F59751F5}");

        private readonly ITileSetTemplatesService tileSetTemplatesService;

        public TemTileSetTemplateBuilder(ITileSetTemplatesService tileSetTemplatesService)
        {
            this.tileSetTemplatesService = tileSetTemplatesService;
        }

        public ITileSetTemplate Build(string name, InstrumentMode instrumentMode, object pluginParameters)
        {
            var hostTemplate = tileSetTemplatesService.CreateTemplate(TemPluginGuid);
            return new TemTileSetTemplate(hostTemplate, name, InstrumentModeConverter.InstrumentModeToString(instrumentMode))
            {
                PluginParametersObject = pluginParameters
            };
        }

        /// <summary>
        /// A template made by the host with the name and mode the builder gave it.
        /// </summary>
        private sealed class TemTileSetTemplate : ITileSetTemplate
        {
            private readonly ITileSetTemplate hostTemplate;

            public TemTileSetTemplate(ITileSetTemplate hostTemplate, string displayName, string mode)
            {
                this.hostTemplate = hostTemplate;
                DisplayName = displayName;
                Mode = mode;
            }

            public Guid Guid => hostTemplate.Guid;

            public string DisplayName { get; }

            public string Mode { get; }

            public bool IsFactory => hostTemplate.IsFactory;

            public ITileLayer TileLayer => hostTemplate.TileLayer;

            public object PluginParametersObject
            {
                get => hostTemplate.PluginParametersObject;
                set => hostTemplate.PluginParametersObject = value;
            }

            public string SerializedPluginParameters
            {
                get => hostTemplate.SerializedPluginParameters;
                set => hostTemplate.SerializedPluginParameters = value;
            }
        }
    }
}
