using System;
using System.Threading;
using Maps.Common.PerseusBase;
using Maps.Plugins.Data.Job;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Rendario.Applications.Perseus.Base;

namespace Maps.Plugins.Services.JobEngine
{
    /// <summary>
    /// A job engine that runs one job at a time on a thread-pool thread: Start marks it Running
    /// and runs AcquireCurrentJob; the engine then completes, or reports the exception as an
    /// error, and is Idle again. The job's own state and progress follow the engine's.
    /// </summary>
    public abstract class JobEngineBase : IJobEngine
    {
        private bool canStart;
        private JobState state;
        private double progress;
        private string currentActivityDescription;

        public abstract Guid EngineGuid { get; }

        public abstract bool UsesMicroscope { get; }

        public abstract bool SupportsStop { get; }

        public abstract bool CanServeJob(IJob job);

        public abstract bool CheckPrerequisites(IJob job, out Tuple<string, Func<bool>> errorTuple);

        /// <summary>
        /// Does the current job; it runs on a worker thread and reports failure by throwing.
        /// </summary>
        protected abstract void AcquireCurrentJob();

        public IJob CurrentJob { get; private set; }

        public bool CanStart
        {
            get { return canStart; }
            protected set
            {
                if (canStart != value)
                {
                    canStart = value;
                    CanStartChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public JobState State
        {
            get { return state; }
            private set
            {
                if (state != value)
                {
                    state = value;
                    if (CurrentJob is JobDescriptor job)
                    {
                        job.JobState = value;
                    }
                    StateChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public double Progress
        {
            get { return progress; }
            protected set
            {
                if (progress != value)
                {
                    progress = value;
                    if (CurrentJob is JobDescriptor job)
                    {
                        job.Progress = value;
                    }
                    ProgressChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string CurrentActivityDescription
        {
            get { return currentActivityDescription; }
            protected set
            {
                if (currentActivityDescription != value)
                {
                    currentActivityDescription = value;
                    CurrentActivityDescriptionChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler CanStartChanged;
        public event EventHandler StateChanged;
        public event EventHandler ProgressChanged;
        public event EventHandler CurrentActivityDescriptionChanged;
        public event EventHandler Stopped;
        public event EventHandler Completed;
        public event EventHandler<WarningEventArgs> Warning;
        public event EventHandler<JobErrorEventArgs> Error;

        public void Start(IJob job)
        {
            if (!CanServeJob(job))
            {
                throw new ArgumentException("Wrong job type.");
            }
            CurrentJob = job;
            Progress = 0d;
            State = JobState.Running;
            ThreadPool.QueueUserWorkItem(Run);
        }

        /// <summary>
        /// The engines built on this base run their job to the end (SupportsStop is false).
        /// </summary>
        public void Stop()
        {
        }

        private void Run(object unused)
        {
            try
            {
                AcquireCurrentJob();
                Progress = 1d;
                State = JobState.Completed;
                Completed?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                State = JobState.Idle;
                Error?.Invoke(this, new JobErrorEventArgs(ex));
            }
            finally
            {
                CurrentActivityDescription = string.Empty;
                if (State != JobState.Completed)
                {
                    State = JobState.Idle;
                }
            }
        }
    }

    /// <summary>
    /// Serves a plugin's jobs of one type: which jobs it serves, and InitializeJob, which links a
    /// restored job to the plugin again or drops it (null).
    /// </summary>
    public abstract class JobManagerBase<T>
        where T : class, IJob
    {
        protected readonly IConfigurationProvider configurationProvider;

        protected JobManagerBase(Guid pluginGuid, IConfigurationProvider configurationProvider)
        {
            PluginGuid = pluginGuid;
            this.configurationProvider = configurationProvider;
        }

        public Guid PluginGuid { get; }

        public abstract bool CanServe(IJob job);

        public abstract T InitializeJob(T job);
    }
}
