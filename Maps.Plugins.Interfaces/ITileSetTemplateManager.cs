using System;
using System.Collections.Generic;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A plugin's handling of the tile set templates it owns. The On methods return false when
    /// the plugin does not serve the template or layer.
    /// </summary>
    public interface ITileSetTemplateManager
    {
        bool CanServe(ITileSetTemplate template);

        bool CanApplyTemplateOn(ITileLayer tileLayer, ITileSetTemplate template);

        bool OnApplyTileLayer(ITileLayer tileLayer, ITileSetTemplate template);

        bool OnCreateTemplate(ITileLayer tileLayer, ITileSetTemplate template);

        bool OnCreateTileLayer(ITileLayer tileLayer, ITileSetTemplate template);

        bool OnLoadTemplate(ITileSetTemplate template);

        bool OnSaveTemplate(ITileSetTemplate template);

        bool OnUpdateTemplate(ITileSetTemplate targetTemplate, ITileSetTemplate sourcetemplate);

        string GetModeForTileLayer(ITileLayer layerAdapter);

        /// <summary>
        /// The factory templates of the mode; factoryTemplateCreation makes an empty template with
        /// the given id.
        /// </summary>
        List<ITileSetTemplate> CreateFactoryTemplates(string mode, Func<Guid, ITileSetTemplate> factoryTemplateCreation);

        /// <summary>
        /// Size on the stage of a tile layer made from the template, or null when unknown.
        /// </summary>
        SizeLength? CalculateTileLayerTemplateSize(ITileSetTemplate template);
    }
}
