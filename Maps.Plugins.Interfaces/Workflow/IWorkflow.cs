using System;
using System.Collections.Generic;

namespace Maps.Plugins.Interfaces.Workflow
{
    /// <summary>
    /// A guided sequence of steps that the host's workflow service runs, one at a time.
    /// </summary>
    public interface IWorkflow
    {
    }

    /// <summary>
    /// Implemented by a plugin that brings workflows.
    /// </summary>
    public interface IWorkflowFactory
    {
        IList<IWorkflow> GetWorkflows();

        void InitializeWorkflows(IWorkflowCreator creator);
    }

    /// <summary>
    /// Given to a workflow factory to build its workflows from the host's steps.
    /// </summary>
    public interface IWorkflowCreator
    {
    }

    /// <summary>
    /// The host's workflow in which the user picks tiles of a tile layer into a list.
    /// </summary>
    public interface ITileSelectionWorkflow : IWorkflow
    {
        /// <summary>
        /// isNameValid tells whether a name the user types for the list may be used.
        /// </summary>
        void StartTileSelection(ITileLayer tileLayer, string title, ISelectedTileList tileList, Func<string, bool> isNameValid);
    }

    /// <summary>
    /// The host's workflow that initializes a holder.
    /// </summary>
    public interface IHolderInitializationWorkflow : IWorkflow
    {
    }
}
