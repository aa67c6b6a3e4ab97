/*
 * Bridges Aldalix tile layers and tile set templates, moving acquisition parameters in both
 * directions. Each template keeps its parameters twice: as the object in PluginParametersObject
 * and as a Base64 string of its DataContract serialization in SerializedPluginParameters.
 * SaveTemplate writes the string from the object, and OnLoadTemplate rebuilds the object from the
 * string. Layer-to-template copies go through ApplyParametersToTemplate, which copies every value,
 * switches on every Use flag and then saves. Template-to-layer copies go through
 * ApplyTemplateToParameters, which copies only the values whose Use flag is set. Layer parameters
 * come from the shared data cache, and the On... entry points first check that the template
 * carries this plugin's GUID.
 */
namespace Maps.Plugin.Aldalix.Manager
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Media;

    using Maps.Plugins.Interfaces;
    using Maps.Plugin.Aldalix.Manager.Interfaces;
    using Maps.Plugins.DataTypes;
    using Maps.Plugins.Services.Layers.DataCache;
    using Maps.Common.TilingMath;
    using Maps.Common.Extensions;
    using Maps.Common.Utils;

    using Rendario.Applications.Perseus.Base.Types;
    using Rendario.Types;
    using Length = Rendario.Types.Length;

    /// <summary>
    /// A plugin for managing the SEM config templates.
    /// </summary>
    public class AldalixTileSetTemplateManager : ITileSetTemplateManager, IPluginDescriptor
    {
        #region Plugin
        /// <summary>
        /// Gets the Guid for the plugin.
        /// </summary>
        public Guid PluginGuid
        {
            // The same GUID is also passed by the job creator and the job manager; CanServe
            // compares a template's layer GUID against it.
            get { return PluginGuidHolder.Guid; }
        }
        #endregion

        #region Constants
        /// <summary>
        /// Contains the template Id for the Aldalix Factory Template (the one that is available after installing the Aldalix plugin).
        /// </summary>
        private readonly Guid AldalixFactoryTemplateId = new Guid("{882E07FE-5625-4507-9191-5C84A5F1A365}");
        #endregion

        // Associated data cache.
        private readonly ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;
        // Associated tile manager.
        private readonly AldalixTileLayerManager tileLayerManager;
        // Associated microscope manager.
        private readonly AldalixMicroscopeManager microscopeManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="AldalixTileSetTemplateManager"/> class.
        /// </summary>
        /// <param name="tileLayerDataCache">Reference to the tile layer data cache.</param>
        /// <param name="microscopeManager">Reference to the microscope manager.</param>
        public AldalixTileSetTemplateManager(ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache, AldalixMicroscopeManager microscopeManager, AldalixTileLayerManager tileLayerManager)
        {
            this.tileLayerDataCache = tileLayerDataCache;
            this.tileLayerManager = tileLayerManager;
            this.microscopeManager = microscopeManager;
        }

        // <inheritdoc />
        public bool CanServe(ITileSetTemplate template)
        {
            // A template belongs to this plugin when its tile layer carries this plugin's GUID; a
            // null template is rejected instead of throwing.
            return template != null && template.TileLayer.PluginGuid == PluginGuid;
        }

        // <inheritdoc />
        public bool CanApplyTemplateOn(ITileLayer tileLayer, ITileSetTemplate template)
        {
            // Both the layer, checked by the tile layer manager, and the template must belong to
            // this plugin before any parameters move.
            return tileLayerManager.CanServe(tileLayer) && CanServe(template);
        }

        // <inheritdoc />
        public bool OnApplyTileLayer(ITileLayer tileLayer, ITileSetTemplate template)
        {
            // On a mismatch nothing is read or written, and false is reported.
            if (!CanApplyTemplateOn(tileLayer, template))
            {
                return false;
            }

            // The layer's cached parameter object is the source, and its values are copied into
            // the template's own parameter object.
            var parameters = tileLayerDataCache.GetOrCreateParameters(tileLayer);

            // Every layer value overwrites the template and all Use flags end up set, so the
            // template later reproduces the whole layer; the serialized string is refreshed within
            // this call.
            ApplyParametersToTemplate(template, parameters);
            return true;
        }

        // <inheritdoc />
        public bool OnCreateTemplate(ITileLayer tileLayer, ITileSetTemplate template)
        {
            // Creating a template from a layer is the same operation as applying the layer to an
            // existing template.
            return OnApplyTileLayer(tileLayer, template);
        }

        // <inheritdoc />
        public bool OnCreateTileLayer(ITileLayer tileLayer, ITileSetTemplate template)
        {
            if (!CanApplyTemplateOn(tileLayer, template))
            {
                return false;
            }

            var parameters = tileLayerDataCache.GetOrCreateParameters(tileLayer);

            // Only values whose Use flag is on overwrite the layer parameters; values with the
            // flag off keep what the layer already had.
            ApplyTemplateToParameters(template, parameters);

            // The layer's tile geometry is taken from the merged parameters; for example, a 1024 x
            // 768 resolution gives tiles of 1024 by 768 pixels.
            tileLayer.TilePixelWidth = parameters.Resolution.Width;
            tileLayer.TilePixelHeight = parameters.Resolution.Height;
            // Hfw is a plain double in metres, as CalculateTileLayerTemplateSize treats it, and is
            // wrapped here as the layer's length value.
            tileLayer.TileHfw = new LengthValue(parameters.Hfw);
            // HDR acquisition produces 16-bit grey tiles; otherwise tiles are 8-bit grey.
            tileLayer.PixelFormat = parameters.Hdr ? PixelFormats.Gray16 : PixelFormats.Gray8;

            return true;
        }

        // <inheritdoc />
        public bool OnLoadTemplate(ITileSetTemplate template)
        {
            if (!CanServe(template))
            {
                return false;
            }

            // The string is the Base64 text written by SaveTemplate; Convert.FromBase64String
            // throws on text that is not valid Base64, so a damaged string surfaces as an
            // exception rather than a false result.
            using (var stream = new MemoryStream(Convert.FromBase64String(template.SerializedPluginParameters)))
            {
                var result = DataContractSerializer.Deserialize<AldalixTemplateAcquisitionParameters>(stream, null);
                // A null deserialization result is replaced by a default parameter set, so a
                // served template leaves this method with a parameter object.
                if (result == null)
                {
                    result = new AldalixTemplateAcquisitionParameters();
                }

                template.PluginParametersObject = result;
            }

            return true;
        }

        // <inheritdoc />
        public bool OnSaveTemplate(ITileSetTemplate template)
        {
            if (!CanServe(template))
            {
                return false;
            }

            // Only the object-to-string direction is needed here; the parameter object itself is
            // not touched.
            SaveTemplate(template);

            return true;
        }

        // <inheritdoc />
        public bool OnUpdateTemplate(ITileSetTemplate targetTemplate, ITileSetTemplate sourcetemplate)
        {
            // Both templates must belong to this plugin; otherwise neither is changed.
            if (!CanServe(targetTemplate) ||
                !CanServe(sourcetemplate))
            {
                return false;
            }

            // The source's parameter values are copied, but its Use flags are not kept, because
            // ApplyParametersToTemplate switches all of them on in the target.
            ApplyParametersToTemplate(targetTemplate, sourcetemplate.PluginParametersObject as AldalixTemplateAcquisitionParameters);
            return true;
        }

        // <inheritdoc />
        public string GetModeForTileLayer(ITileLayer layerAdapter)
        {
            var param = tileLayerDataCache.GetParameters(layerAdapter);
            // Any layer with cached Aldalix parameters reports the "SEM" mode; layers without them
            // report an empty mode.
            if (param != null)
            {
                return "SEM";
            }

            return string.Empty;
        }

        // <inheritdoc />
        public List<ITileSetTemplate> CreateFactoryTemplates(string mode, Func<Guid, ITileSetTemplate> factoryTemplateCreation)
        {
            // Only one template is produced, and it is rebuilt and re-serialized on each call.
            var aldalixFactoryTemplate = CreateAldalixFactoryTemplate(factoryTemplateCreation);
            return new List<ITileSetTemplate>
            { 
                aldalixFactoryTemplate
            };
        }

        /// <inheritdoc />
        public SizeLength? CalculateTileLayerTemplateSize(ITileSetTemplate template)
        {
            // The size is computed from a scratch parameter set, so neither the template nor the
            // layer cache is changed.
            var layer = template.TileLayer;
            var parameters = new AldalixAcquisitionParameters();

            // The null-conditional test treats a missing microscope manager like a disconnected
            // one; in both cases the scratch set keeps its constructor values.
            if (microscopeManager?.IsConnected == true)
            {
                microscopeManager.ApplyMicroscopeSettings(parameters);
            }

            // Template values then override the live microscope settings wherever their Use flag
            // is on.
            ApplyTemplateToParameters(template, parameters);

            // Hfw is stored as a plain number in metres.
            Length hfw = new Length(parameters.Hfw, LinearUnit.Meters);
            // The vertical field width follows the pixel aspect ratio; for example, Hfw 0.0005 m
            // at 1536 x 1024 gives 0.0005 * 1024 / 1536, about 0.000333 m.
            Length vfw = hfw * parameters.Resolution.Height / parameters.Resolution.Width;
            // The total extent comes from the tile count, the tile field width and the overlap
            // along each axis: columns and horizontal overlap for width, rows and vertical overlap
            // for height.
            Length totalWidth = StagePositioning.GetTotalSize(layer.Columns, hfw, layer.HorizontalOverlap.ToRendarioType());
            Length totalHeight = StagePositioning.GetTotalSize(layer.Rows, vfw, layer.VerticalOverlap.ToRendarioType());

            // Both totals are converted back from the Rendario length type to base values for the
            // returned size.
            return new SizeLength(totalWidth.ToBaseType(), totalHeight.ToBaseType());
        }

        #region Methods
        /// <summary>
        /// Applies the parameters of the template to the parameter set of the tile layer.
        /// </summary>
        /// <param name="template">Template</param>
        /// <param name="targetParameters">Tile layer aldalix parameters</param>
        public void ApplyTemplateToParameters(ITileSetTemplate template, AldalixAcquisitionParameters targetParameters)
        {
            // The template's object is used directly, and SerializedPluginParameters is not read
            // here, so OnLoadTemplate or an earlier assignment must already have set the object.
            var templateParameters = template.PluginParametersObject as AldalixTemplateAcquisitionParameters;

            // Each Use flag gates exactly one value; focus settings and auto function settings are
            // not transferred by this method.
            if (templateParameters.UseScanResolution)
            {
                targetParameters.Resolution = templateParameters.Resolution;
            }
            if (templateParameters.UseFrameCount)
            {
                targetParameters.FrameCount = templateParameters.FrameCount;
            }
            if (templateParameters.UseDetector)
            {
                targetParameters.Detector = templateParameters.Detector;
            }
            if (templateParameters.UseHdr)
            {
                targetParameters.Hdr = templateParameters.Hdr;
            }
            if (templateParameters.UseHfw)
            {
                targetParameters.Hfw = templateParameters.Hfw;
            }
            if (templateParameters.UseHighVoltage)
            {
                targetParameters.HighVoltage = templateParameters.HighVoltage;
            }
            if (templateParameters.UseSpotSize)
            {
                targetParameters.SpotSize = templateParameters.SpotSize;
            }
            if (templateParameters.UseContrast)
            {
                targetParameters.Contrast = templateParameters.Contrast;
            }
            if (templateParameters.UseBrightness)
            {
                targetParameters.Brightness = templateParameters.Brightness;
            }
        }

        /// <summary>
        /// Creates the template for the Aldalix Factory Template.
        /// </summary>
        /// <param name="basicTemplateCreation">Function for creation of the basic template.</param>
        /// <returns>The ITileSetTemplate for the Aldalix Factory Template.</returns>
        private ITileSetTemplate CreateAldalixFactoryTemplate(Func<Guid, ITileSetTemplate> basicTemplateCreation)
        {
            // The host-supplied factory builds the bare template, and passing the fixed factory ID
            // makes every call yield a template with the same ID.
            var aldalixFactoryTemplate = basicTemplateCreation(AldalixFactoryTemplateId);
            aldalixFactoryTemplate.TileLayer.TileHfw = new LengthValue(0.001);

            // Index 0 of AvailableResolutions and SupportedDetectorModes means the microscope
            // manager must offer at least one of each before factory templates are created.
            var param = new AldalixTemplateAcquisitionParameters()
            {
                Resolution = microscopeManager.AvailableResolutions[0],
                Hfw = 0.0005,
                Detector = microscopeManager.SupportedDetectorModes[0],
                FrameCount = 1,
                Hdr = false,
                HighVoltage = 5000,
                SpotSize = 1,
                Brightness = 0.6,
                Contrast = 0.6,
                FocusSettings = new FocusSettings()
            };

            // No Use flags are set here, so they keep whatever the parameter class starts with.
            aldalixFactoryTemplate.PluginParametersObject = param;

            // Serializing before returning keeps SerializedPluginParameters in step with the new
            // object.
            SaveTemplate(aldalixFactoryTemplate);
            return aldalixFactoryTemplate;
        }

        /// <summary>
        /// Applies the parameters of the aldalix.
        /// </summary>
        /// <param name="targetTemplate">Template to update</param>
        /// <param name="sourceParameters">Source parameters</param>
        private void ApplyParametersToTemplate(ITileSetTemplate targetTemplate, AldalixAcquisitionParameters sourceParameters)
        {
            // A parameter object of another type is cast to null, so it is handled like a missing
            // one and replaced.
            var parameters = targetTemplate.PluginParametersObject as AldalixTemplateAcquisitionParameters;

            // A template without Aldalix parameters gets a new set so the copy below has a target.
            if (parameters == null)
            {
                parameters = new AldalixTemplateAcquisitionParameters();
                targetTemplate.PluginParametersObject = parameters;
            }

            // The existing template object is updated in place rather than replaced when one is
            // already present.
            parameters.CopyFrom(sourceParameters);

            // All nine Use flags are switched on, so applying this template to a layer later
            // transfers every copied value.
            parameters.UseDetector = true;
            parameters.UseFrameCount = true;
            parameters.UseHdr = true;
            parameters.UseHfw = true;
            parameters.UseScanResolution = true;
            parameters.UseSpotSize = true;
            parameters.UseHighVoltage = true;
            parameters.UseContrast = true;
            parameters.UseBrightness = true;
            // Focus settings are reset to a fresh default object after the copy, whatever the copy
            // placed there.
            parameters.FocusSettings = new FocusSettings();

            // Re-serializing makes the stored string match the updated object.
            SaveTemplate(targetTemplate);
        }

        /// <summary>
        /// Saves the template.
        /// </summary>
        /// <param name="template">Template to save.</param>
        private void SaveTemplate(ITileSetTemplate template)
        {
            // The parameter object is cast with as, so an object of another type reaches the
            // serializer as null.
            using (var ms = new MemoryStream())
            {
                DataContractSerializer.Serialize(ms, template.PluginParametersObject as AldalixTemplateAcquisitionParameters, false, null);
                // The Base64 text of the serialized bytes is what OnLoadTemplate decodes.
                template.SerializedPluginParameters = Convert.ToBase64String(ms.ToArray());
            }
        }
        #endregion
    }
}
