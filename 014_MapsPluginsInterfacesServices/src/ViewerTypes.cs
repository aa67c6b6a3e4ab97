using System;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// The graphic the viewer shows while the user picks a stage point.
  /// </summary>
  public class StagePointGraphic
  {
  }

  /// <summary>
  /// The image of the visible viewer area and where it lies.
  /// </summary>
  public class ImageFromViewerRegionDetails
  {
  }

  /// <summary>
  /// Asks the viewer for an image of its visible area.
  /// </summary>
  public class ViewerImageCreationEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Carries the stage position the user picked in the viewer.
  /// </summary>
  public class ViewerStagePositionEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Carries the stage coordinates of a line drawn free hand in the viewer.
  /// </summary>
  public class FreeHandStageCoordinateEventArgs : EventArgs
  {
  }

  /// <summary>
  /// What lies under a viewer position.
  /// </summary>
  public class ViewerPickResults
  {
  }

  /// <summary>
  /// How the viewer shows the microscope's field of view.
  /// </summary>
  public enum FovState
  {
  }

  /// <summary>
  /// Carries an area the user selected in the viewer.
  /// </summary>
  public class AreaSelectionMadeEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Asks the host to resize the workflow panel.
  /// </summary>
  public class ChangeWorkflowPanelSizeEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Asks the host to resize the workflow steppers.
  /// </summary>
  public class ChangeSteppersSizeEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Asks the host to show or hide a panel.
  /// </summary>
  public class ChangePanelVisibilityEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Settings of the z-stack browser.
  /// </summary>
  public class ZStackBrowserSettings
  {
  }

  /// <summary>
  /// Gives the status of each plane for the z-stack browser.
  /// </summary>
  public interface IPlaneStatusProvider
  {
  }
}
