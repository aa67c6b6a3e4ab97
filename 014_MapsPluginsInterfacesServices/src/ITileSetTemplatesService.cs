using System;
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Service that owns the project's tile set templates and announces every change to the
  /// collection through its events.
  /// </summary>
  public interface ITileSetTemplatesService
  {
    /// <summary>
    /// Provides an ITileSetTemplate from a TileSetPreviewDefineControl dialogue in the Left panel of Maps that is 
    /// capable of Starting the Acquisition of a Projects tile maps, mainly intended as a way for information providers to make best 
    ///  Use of the now Extendible Workflow system  to configure acquisition.  Though not necessary to follow
    ///  This procedure, one is likely to want to filter from an ActiveTemplate upon type IAcquisitionTemplate and 
    ///  Ultimately Start an Acquisition from a UI of at least one IAcquisitionTemplate for one IContoursLayer and for one 
    ///  Associated ITileLayer in the Tile Layers collections, Creating any Templates needed along the way.  
    ///  That an ActiveTemplate backed UI will discover available Templates Created in such a way makes 
    ///  this ActiveTemplate message passing mechanism the chosen method of choice for 
    ///  gathering acquisition Template Settings from users.
    /// </summary>
    ITileSetTemplate ActivateTemplate { get; set; }

    /// <summary>
    /// Builds a template from the settings of an existing tile layer; the named overload also sets
    /// the template's name.
    /// </summary>
    ITileSetTemplate CreateTemplateFromTileLayer(string templateName, ITileLayer tileLayer);
    ITileSetTemplate CreateTemplateFromTileLayer(ITileLayer tileLayer);

    /// <summary>
    /// Creates a template which is already associated with a plugin so that when Templates are
    /// later added to the project, they can be distinguished.
    /// </summary>
    ITileSetTemplate CreateTemplate(Guid pluginGuid);

    /// <summary>
    /// Copies the tile layer's settings into an existing template rather than creating a new one.
    /// </summary>
    void CopyTileLayerToTemplate(ITileLayer tileLayer, ITileSetTemplate template);

    /// <summary>
    /// Returns the templates that relate to the given tile layer; the result may be empty.
    /// </summary>
    IEnumerable<ITileSetTemplate> GetTemplatesForLayer(ITileLayer tileLayer);

    /// <summary>
    /// Adding or removing a template is what raises TemplateAdded or TemplateRemoved, together with
    /// TemplatesChanged.
    /// </summary>
    void AddTemplate(ITileSetTemplate template);
    void RemoveTemplate(ITileSetTemplate template);

    IEnumerable<ITileSetTemplate> Templates { get; }

    /// <summary>
    /// Raised for any change to Templates; subscribers that need the affected template use
    /// TemplateAdded or TemplateRemoved.
    /// </summary>
    event EventHandler TemplatesChanged;
    event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<ITileSetTemplate>> TemplateAdded;
    event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<ITileSetTemplate>> TemplateRemoved;
  }
}
