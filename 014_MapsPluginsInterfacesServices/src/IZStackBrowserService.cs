using System;
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// Stages of stitching a tile layer; Error means the stitching stopped.
  /// </summary>
  public enum StitchingState
  {
    Idle,
    Initializing,
    Registering,
    Optimizing,
    Stitching,
    Error
  }

  /// <summary>
  /// Direction in which ChangePlaneTo looks for the next plane.
  /// </summary>
  public enum SearchWay { Next, Previous }

  public enum PlaneStatus
  {
    /// <summary>
    ///   This is the default state for a plane when it is either selected, or is yet to be scanned.
    /// </summary>
    Unknown,

    /// <summary>
    ///   Indicator that a plane has been acquired excisely at its selected z depth.
    /// </summary>
    Acquired,

    /// <summary>
    ///   Indicator that an acquired plane is being processed, with the result yet to be known.  At a minimum the plane 
    ///   has completed the scan process, and is producing results that may or may not survive threshholds in a    
    ///   segmentation or other processing requirements.  This value is intended to be coupled via an always on background   
    ///   buffer of <see cref="PlaneStatus"/> computed at some cycle, to provide instant feedback when changing planes in 
    ///   <see cref="IZStackBrowserService"/>.  The plane may be the minimum unit of an image result which has uniquness, 
    ///   with at least an X.Y location, such a result may be stretched horizontally or verticaly, thus granularity of the 
    ///   parents plane Acquired=x does not gaurentee all tiles of the plane x are Processed=x.
    /// </summary>
    BeingProcessed,

    /// <summary>
    ///   The plane has been completed, and details cease to accumualte, but values may continue to be reported as if 
    ///   the plane was BeingProcessed.
    /// </summary>
    Processed,

    /// <summary>
    /// Mark the plane as deleted for operators that delete content after result values, be it tiles or otherwise, are 
    /// consumed as expired persistence. 
    /// </summary>
    Deleted,
    /// <summary>
    ///   Plane manufactured request to synthetically seed a plane. 
    /// </summary>
    Created
  };

  /// <summary>
  /// Whether clearing planes deletes the content or renames it.
  /// </summary>
  public enum RemovalType { Delete, Rename }

  /// <summary>
  /// Handles navigation through the z-stack planes of a tile layer.
  /// </summary>
  public interface IZStackBrowserService
  {
    /// <summary>
    /// Passing new settings raises SettingsChanged.
    /// </summary>
    void SetSettings(ZStackBrowserSettings settings);
    ZStackBrowserSettings GetSettings();

    /// <summary>
    /// Raises OpenZStackRequested for the host to act on.
    /// </summary>
    void RequestOpenZStack();

    /// <summary>
    /// Raises PlanesNavigationAbilityRequested.
    /// </summary>
    void ChangePlanesNavigationAbility(bool enabled);

    /// <summary>
    /// Raises PlaneUpdated so that views redraw the current plane.
    /// </summary>
    void ForcePlaneUpdate();

    /// <summary>
    /// Switches to another tile layer and one of its planes together, raising TileLayerChanged and
    /// PlaneChanged.
    /// </summary>
    void ChangeLayerTo(ITileLayer tileLayer, int plane);
    /// <summary>
    /// searchWay sets the direction to search when newPlane cannot be used; ValidatePlane lets
    /// handlers reject a plane.
    /// </summary>
    void ChangePlaneTo(int newPlane, SearchWay searchWay);
    /// <summary>
    /// True when the tile layer has more than one z plane that can be browsed.
    /// </summary>
    bool IsTileLayerZStack(ITileLayer tileLayer);

    /// <summary>
    /// Replaces the list read back through RelatedPlanes.
    /// </summary>
    void SetRelatedPlanes(IEnumerable<int> list);

    /// <summary>
    /// Raised by RequestOpenZStack.
    /// </summary>
    event EventHandler<EventArgs> OpenZStackRequested;
    /// <summary>
    /// Raised by SetSettings.
    /// </summary>
    event EventHandler<ZStackSettingsEventArgs> SettingsChanged;

    /// <summary>
    /// Raised by ChangePlanesNavigationAbility.
    /// </summary>
    event EventHandler<StatusArgs> PlanesNavigationAbilityRequested;

    /// <summary>
    /// Raised by ForcePlaneUpdate.
    /// </summary>
    event EventHandler<EventArgs> PlaneUpdated;

    /// <summary>
    /// The z-stack tile layer being browsed now.
    /// </summary>
    ITileLayer TileLayer { get; }
    /// <summary>
    /// Raised when TileLayer changes.
    /// </summary>
    event EventHandler<ZStackTileLayerChangedEventArgs> TileLayerChanged;
    /// <summary>
    /// Index of the current plane.
    /// </summary>
    int Plane { get; }
    /// <summary>
    /// Raised before a plane change so that handlers can reject the new plane.
    /// </summary>
    event EventHandler<ZStackValidatePlaneEventArgs> ValidatePlane;
    /// <summary>
    /// Raised after the current plane has changed.
    /// </summary>
    event EventHandler<ZStackPlaneChangedEventArgs> PlaneChanged;
    /// <summary>
    /// Raised when ResetPlaneActivated changes.
    /// </summary>
    event EventHandler<ZStackResetPlaneChangedEventArgs> ResetPlaneChanged;

    /// <summary>
    /// Text that shows the current plane.
    /// </summary>
    string PlaneText { get; }
    /// <summary>
    /// When false, plane changes requested by the user are ignored.
    /// </summary>
    bool NavigationEnabled { get; set; }
    /// <summary>
    /// True while a reset of the planes is active.
    /// </summary>
    bool ResetPlaneActivated { get; set; }
    /// <summary>
    /// Raises PlanesResetFinished for the given tile layer.
    /// </summary>
    void OnPlanesResetFinished(ITileLayer tileLayer);
    /// <summary>
    /// The argument holds the tile layer whose planes were reset.
    /// </summary>
    event EventHandler<Rendario.Applications.Perseus.Base.Types.EventArgs<ITileLayer>> PlanesResetFinished;
    /// <summary>
    /// Planes related to the current one, as set by SetRelatedPlanes.
    /// </summary>
    IEnumerable<int> RelatedPlanes { get; }
    /// <summary>
    /// Chooses whether clearing deletes planes or renames them.
    /// </summary>
    RemovalType RemovalType { get; set; }
    /// <summary>
    /// Question asked before clearing planes; DefaultClearingQuestion is the built-in text.
    /// </summary>
    string ClearingQuestion { get; set; }
    /// <summary>
    /// Built-in question used when ClearingQuestion is not set.
    /// </summary>
    string DefaultClearingQuestion { get; }
    /// <summary>
    /// Setting this raises ClearingTooltipChanged.
    /// </summary>
    string ClearingTooltip { get; set; }
    /// <summary>
    /// The argument holds the new tooltip text.
    /// </summary>
    event EventHandler<string> ClearingTooltipChanged;
    /// <summary>
    /// Built-in tooltip text.
    /// </summary>
    string DefaultClearingTooltip { get; }
    /// <summary>
    /// Source of the PlaneStatus value for each plane. Setting it raises
    /// PlaneStatusProviderChanged.
    /// </summary>
    IPlaneStatusProvider PlaneStatusProvider { get; set; }
    /// <summary>
    /// Raised when PlaneStatusProvider is set.
    /// </summary>
    event EventHandler PlaneStatusProviderChanged;
  }
}
