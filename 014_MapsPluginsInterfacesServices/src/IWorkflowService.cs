/*
 * Defines how workflows are run: reporting the current workflow and whether one is running or may
 * start, starting and ending workflows, registering and looking them up, and passing on panel,
 * stepper size and visibility requests through settable handlers. Property changes are announced
 * through INotifyPropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Maps.Plugins.Interfaces.Workflow;

namespace Maps.Plugins.Interfaces.Services
{
  public delegate void ProgressUpdateDelegate(double percentageComplete, string status);

  public interface IWorkflowService : INotifyPropertyChanged
  {
    IWorkflow CurrentWorkflow { get; }
    bool WorkflowInProgress { get; }
    bool CanStartWorkflow { get; }
    /// <summary>
    /// The generic check is limited to workflow classes, and the out parameter carries the reason
    /// why a workflow cannot start.
    /// </summary>
    bool DetermineCanStartWorkflow<T>(Guid pluginGuid, out string reasonWhyNot) where T : class, IWorkflow;

    void StartWorkflow(IWorkflow workflow);
    void EndWorkflow(bool interupt);
    void StartGlobalAlignment();
    void StartHolderAlignment();
    /// <summary>
    /// Point pairs arrive as key-value pairs of Points, with a separate point count and an optional
    /// flag for fine alignment only.
    /// </summary>
    void StartLayerAlignment(List<Guid> layerGuids, List<KeyValuePair<Point, Point>> points, int numPoints, Guid pluginGuid, bool justFineAlignment = false);

    ITileSelectionWorkflow StartTileSelectionWorkflow();

    IHolderInitializationWorkflow StartHolderInitializationWorkflow(bool continueWithQuickHolderAlignment = false, bool continueWithHolderAlignment = false);

    void AddWorkflow(IWorkflow workflow);
    IList<IWorkflow> GetWorkflows();
    IWorkflow GetWorkflow(Type workflowType);

    void ExpandSteppers();

    /// <summary>
    /// These are settable handler properties rather than events, so assigning one replaces every
    /// subscriber already attached.
    /// </summary>
    EventHandler WorkflowStarted { get; set; }
    EventHandler WorkflowEnded { get; set; }

    void ChangePanelSize(RequestedWorkflowPanelSize panelSize);
    void ChangeSteppersSize(RequestedWorkflowStepperSize stepperSize);

    EventHandler<ChangeWorkflowPanelSizeEventArgs> ChangePanelSizeRequested { get; set; }
    EventHandler<ChangeSteppersSizeEventArgs> ChangeSteppersSizeRequested { get; set; }

    void ChangePanelVisibility(RequestedPanel panel, bool visible);

    EventHandler<ChangePanelVisibilityEventArgs> ChangePanelVisibilityRequested { get; set; }
  }

  public enum RequestedPanel
  {
    LeftPanel,
    RightPanel
  }

  public enum RequestedWorkflowStepperSize
  {
    None,
    Expanded,
    Collapsed
  }

  public enum RequestedWorkflowPanelSize
  {
    Default,
    Full,
    Custom
  }
}
