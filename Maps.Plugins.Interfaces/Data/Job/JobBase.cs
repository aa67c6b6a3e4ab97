using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Maps.Plugins.Interfaces;
using Rendario.Applications.Perseus.Base;

namespace Maps.Plugins.Data.Job
{
    /// <summary>
    /// A job of a plugin as the job director keeps it: its identity, state and progress, whether it
    /// may start and why not, and the estimates of what it needs. Serialized by reference; only the
    /// identity and the scheduling are stored.
    /// </summary>
    [DataContract(IsReference = true)]
    public class JobBase : JobDescriptor, IJob, INotifyPropertyChanged
    {
        [DataMember]
        private Guid guid = Guid.NewGuid();

        [DataMember]
        private Guid pluginGuid;

        [DataMember]
        private string displayName;

        [DataMember]
        private bool isScheduled;

        private string errorMessage;
        private bool canBeStarted;

        public Guid Guid => guid;

        public Guid PluginGuid
        {
            get { return pluginGuid; }
            protected set { pluginGuid = value; }
        }

        public string DisplayName
        {
            get { return displayName; }
            set
            {
                if (displayName != value)
                {
                    displayName = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Whether the job needs the microscope; the director runs one such job at a time.
        /// </summary>
        public bool UsesMicroscope { get; protected set; }

        /// <summary>
        /// Why the job cannot run, or null.
        /// </summary>
        public virtual string ErrorMessage
        {
            get { return errorMessage; }
            set
            {
                if (errorMessage != value)
                {
                    errorMessage = value;
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Whether the job is queued to run.
        /// </summary>
        public virtual bool IsScheduled
        {
            get { return isScheduled; }
            set
            {
                if (isScheduled != value)
                {
                    isScheduled = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool CanBeStarted
        {
            get { return canBeStarted; }
            set
            {
                if (canBeStarted != value)
                {
                    canBeStarted = value;
                    OnPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised when what the job will store may have changed; listeners ask
        /// EstimateDataSpaceNeededAsync again.
        /// </summary>
        public event EventHandler DataSpaceNeededChanged;

        /// <summary>
        /// The disk space the job will fill; nothing unless the job says otherwise.
        /// </summary>
        public virtual Task<DataSize> EstimateDataSpaceNeededAsync(CancellationToken cancellationToken)
        {
            return Task.FromResult(new DataSize(0L, 0L));
        }

        /// <summary>
        /// Reports the time the job will take to the job control; a job without an estimate
        /// reports nothing.
        /// </summary>
        public virtual Task EstimateTimeNeededAsync()
        {
            return Task.CompletedTask;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnDataSpaceNeededChanged()
        {
            DataSpaceNeededChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
