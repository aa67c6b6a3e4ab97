using System;

namespace Maps.Plugins.Interfaces.Services.JobControl
{
  /// <summary>
  /// The job director as the acquisition jobs use it.
  /// </summary>
  public interface IAcquisitionJobDirector : IJobDirector
  {
  }

  /// <summary>
  /// Where jobs report how long they will take.
  /// </summary>
  public interface IJobControlTimeEstimationService
  {
    void SetTimeEstimation(Guid jobGuid, TimeSpan timeNeeded);
  }

  /// <summary>
  /// The remaining time of each job, kept up to date while jobs run.
  /// </summary>
  public interface IJobControlTimeEstimationContainerService
  {
    /// <summary>
    /// Null when no estimate is known.
    /// </summary>
    TimeSpan? GetJobRemainingTime(Guid jobGuid);

    event EventHandler<JobTimeRemainingEventArgs> JobTimeRemainingChanged;
  }

  /// <summary>
  /// Carries a job's new remaining time.
  /// </summary>
  public class JobTimeRemainingEventArgs : EventArgs
  {
    public JobTimeRemainingEventArgs(Guid jobGuid, TimeSpan? remainingTime)
    {
      JobGuid = jobGuid;
      RemainingTime = remainingTime;
    }

    public Guid JobGuid { get; }

    public TimeSpan? RemainingTime { get; }
  }
}
