/*
 * Round-trips Aldalix template acquisition parameters through the data-contract serializer and
 * Base64, the form a template stores them in. It then applies the loaded template to a layer's
 * parameters with AldalixTileSetTemplateManager. Template is a stub ITileSetTemplate that only
 * holds the parameter object. Resolution and HighVoltage, whose Use flags are set, replace the
 * layer's values. Hfw, with UseHfw false, leaves the layer's 1e-4 in place, and SpotSize, which
 * the template never sets, stays 2.
 */
using System;
using System.IO;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base.Types;
using Xunit;

namespace Maps.Plugin.Aldalix.Manager.Tests
{
    public class TemplateTests
    {
        private sealed class Template : ITileSetTemplate
        {
            public Guid Guid { get; } = Guid.NewGuid();

            public string DisplayName => "Template";

            public string Mode => "SEM";

            public bool IsFactory => false;

            public ITileLayer TileLayer => null;

            public object PluginParametersObject { get; set; }

            public string SerializedPluginParameters { get; set; }
        }

        [Fact]
        public void Template_parameters_survive_their_Base64_data_contract_and_apply_only_the_values_in_use()
        {
            var parameters = new AldalixTemplateAcquisitionParameters
            {
                Resolution = new ScanResolution(1024, 1024), UseScanResolution = true,
                Detector = DetectorMode.TopoB, UseDetector = true,
                Hfw = 3e-4, UseHfw = false,
                HighVoltage = 15000, UseHighVoltage = true,
            };
            // This nested setting is checked after loading, to show that the round trip keeps
            // objects below the top level.
            parameters.FocusSettings.CurrentFocusStrategy = FocusStrategy.Fixed;
            string serialized;
            using (var stream = new MemoryStream())
            {
                Maps.Common.Utils.DataContractSerializer.Serialize(stream, parameters, false, null);
                // Base64 turns the serializer's bytes into a string like the one
                // SerializedPluginParameters holds.
                serialized = Convert.ToBase64String(stream.ToArray());
            }
            var template = new Template();
            using (var stream = new MemoryStream(Convert.FromBase64String(serialized)))
            {
                template.PluginParametersObject = Maps.Common.Utils.DataContractSerializer.Deserialize<AldalixTemplateAcquisitionParameters>(stream, null);
            }
            var layerParameters = new AldalixAcquisitionParameters { Hfw = 1e-4, HighVoltage = 5000, SpotSize = 2 };

            // Null dependencies are enough for ApplyTemplateToParameters, which only reads the
            // template's parameter object.
            new AldalixTileSetTemplateManager(null, null, null).ApplyTemplateToParameters(template, layerParameters);

            var loaded = (AldalixTemplateAcquisitionParameters)template.PluginParametersObject;
            Assert.Equal(FocusStrategy.Fixed, loaded.FocusSettings.CurrentFocusStrategy);
            Assert.Equal(1024, layerParameters.Resolution.Width);
            Assert.Equal(DetectorMode.EastWest, layerParameters.Detector);
            Assert.Equal(15000, layerParameters.HighVoltage);
            Assert.Equal(1e-4, layerParameters.Hfw);
            Assert.Equal(2, layerParameters.SpotSize);
        }
    }
}
