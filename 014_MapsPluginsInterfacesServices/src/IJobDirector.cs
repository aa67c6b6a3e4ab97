using System;
using Maps.Common.PerseusBase;

namespace Maps.Plugins.Interfaces.Services
{
  /// <summary>
  /// The host's queue of jobs: it starts them one after the other on the engines that serve
  /// them.
  /// </summary>
  public interface IJobDirector
  {
    /// <summary>
    /// NotRunning while no job runs.
    /// </summary>
    JobState State { get; }

    event EventHandler StateChanged;

    event EventHandler CurrentJobChanged;

    event EventHandler QueuedJobsChanged;

    bool CanQueueJob(IJob job);

    /// <summary>
    /// True when a job may be run before the queued ones.
    /// </summary>
    bool CanPreemptJob();

    /// <summary>
    /// Runs the job before the queued ones.
    /// </summary>
    void PreemptJob(IJob job);

    /// <summary>
    /// The first queued or running job of type T that matches, or null.
    /// </summary>
    T FindJob<T>(Func<T, bool> predicate) where T : class, IJob;

    /// <summary>
    /// pendingJobsFirst looks at the jobs not yet run before the others; onlyFirstPending stops
    /// at the first pending job that holds the layer.
    /// </summary>
    bool IsLayerInJob<T>(Guid layerGuid, bool pendingJobsFirst, bool onlyFirstPending, Func<T, bool> predicate) where T : class, IAcquisitionJob;

    T GetJobFromLayer<T>(Guid layerGuid, bool pendingJobsFirst, bool onlyFirstPending) where T : class, IAcquisitionJob;
  }
}
