/*
 * Tracks acquisition state, estimated total time, remaining time and a description, and raises a
 * separate event whenever one of them is assigned through its property. Start, Stop, Finished,
 * Terminated and Error set the state and, except Start, zero the remaining time. Update derives
 * the remaining time from the total and a progress fraction. Only the backing fields are data
 * contract members, so event subscribers are not serialized.
 */
using Maps.Analytics.Velox.Interface.AcquisitionReporter;
using System;
using System.Runtime.Serialization;

namespace Maps.Analytics.Velox.Model.AcquisitionReporterModel
{
    [Serializable]
    [DataContract(IsReference = true)]
    public class VeloxAcquisitionReporter : IVeloxAcquisitionReporter
    {
        [DataMember] private VeloxAcquisitionState acquisitionState;
        [DataMember] private TimeSpan estimatedTime;
        [DataMember] private TimeSpan estimatedTimeLeft;
        [DataMember] private string description;

        public event EventHandler StateChanged;
        public event EventHandler EstimatedTimeChanged;
        public event EventHandler EstimatedTimeLeftChanged;
        public event EventHandler DescriptionChanged;

        /// <summary>
        /// Each setter raises its event on every assignment, even when the value is unchanged.
        /// </summary>
        public VeloxAcquisitionState AcquisitionState
        {
            get
            {
                return acquisitionState;
            }
            set
            {
                acquisitionState = value;
                StateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public TimeSpan EstimatedTime
        {
            get
            {
                return estimatedTime;
            }
            set
            {
                estimatedTime = value;
                EstimatedTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public TimeSpan EstimatedTimeLeft
        {
            get
            {
                return estimatedTimeLeft;
            }
            set
            {
                estimatedTimeLeft = value;
                EstimatedTimeLeftChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
                DescriptionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// State and description are assigned to the fields directly, so no events fire for them;
        /// the time properties go through their setters, but no handler can be attached during
        /// construction.
        /// </summary>
        public VeloxAcquisitionReporter()
        {
            acquisitionState = VeloxAcquisitionState.Idle;
            EstimatedTime = TimeSpan.Zero;
            EstimatedTimeLeft = TimeSpan.Zero;
            description = "";
        }

        /// <summary>
        /// Copies through the setters, so the copy raises its own events, which have no subscribers
        /// yet; a null reporter throws.
        /// </summary>
        public VeloxAcquisitionReporter(IVeloxAcquisitionReporter reporter)
        {
            AcquisitionState = reporter.AcquisitionState;
            EstimatedTime = reporter.EstimatedTime;
            EstimatedTimeLeft = reporter.EstimatedTimeLeft;
            Description = reporter.Description;
        }

        public void Start()
        {
            AcquisitionState = VeloxAcquisitionState.Acquiring;
        }
        public void Stop()
        {
            // Remaining time is cleared before the state changes, so StateChanged handlers already
            // see zero.
            EstimatedTimeLeft = TimeSpan.Zero;
            AcquisitionState = VeloxAcquisitionState.Stopping;
        }
        public void Update(double progressFraction)
        {
            // Example: with EstimatedTime of 10 minutes and a fraction of 0.25, remaining time is
            // 10 − 2.5 = 7.5 minutes; the state is not changed.
            EstimatedTimeLeft = this.estimatedTime
                - TimeSpan.FromMilliseconds(this.estimatedTime.TotalMilliseconds * progressFraction);
        }
        public void Finished()
        {
            EstimatedTimeLeft = TimeSpan.Zero;
            AcquisitionState = VeloxAcquisitionState.Idle;
        }

        /// <summary>
        /// Same effect as Finished: remaining time becomes zero and the state returns to Idle.
        /// </summary>
        public void Terminated()
        {
            EstimatedTimeLeft = TimeSpan.Zero;
            AcquisitionState = VeloxAcquisitionState.Idle;
        }

        public void Error()
        {
            EstimatedTimeLeft = TimeSpan.Zero;
            AcquisitionState = VeloxAcquisitionState.Error;
        }
    }
}
