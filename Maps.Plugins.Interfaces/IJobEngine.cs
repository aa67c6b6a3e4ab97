using System;
using Maps.Common.PerseusBase;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// Runs the jobs of the types it serves, one at a time, and reports its state, progress and
    /// activity through its events.
    /// </summary>
    public interface IJobEngine
    {
        Guid EngineGuid { get; }

        bool UsesMicroscope { get; }

        bool SupportsStop { get; }

        bool CanServeJob(IJob job);

        /// <summary>
        /// When false, errorTuple may hold a message and a function that tries to fix the cause.
        /// </summary>
        bool CheckPrerequisites(IJob job, out Tuple<string, Func<bool>> errorTuple);

        bool CanStart { get; }

        event EventHandler CanStartChanged;

        void Start(IJob job);

        void Stop();

        IJob CurrentJob { get; }

        JobState State { get; }

        event EventHandler StateChanged;

        /// <summary>
        /// Fraction done, from 0 to 1.
        /// </summary>
        double Progress { get; }

        event EventHandler ProgressChanged;

        string CurrentActivityDescription { get; }

        event EventHandler CurrentActivityDescriptionChanged;

        event EventHandler Stopped;

        event EventHandler Completed;

        event EventHandler<WarningEventArgs> Warning;

        event EventHandler<JobErrorEventArgs> Error;
    }

    /// <summary>
    /// A warning during a job; a handler clears CanContinue to stop the job.
    /// </summary>
    public class WarningEventArgs : EventArgs
    {
        public WarningEventArgs(string message, bool canContinue)
        {
            Message = message;
            CanContinue = canContinue;
        }

        public string Message { get; }

        public bool CanContinue { get; set; }
    }

    /// <summary>
    /// The error that ended a job; SkipJob asks the director to go on with the next job.
    /// </summary>
    public class JobErrorEventArgs : EventArgs
    {
        public JobErrorEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool SkipJob { get; set; }
    }
}
