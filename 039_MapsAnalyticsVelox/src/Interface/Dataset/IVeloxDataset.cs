/*
 * Defines the outcome of a dataset's setup and the dataset contract itself. The state, whether
 * setup or acquisition is allowed, and the two hint texts each come with their own change event.
 * The dataset also exposes its acquisition reporter, its results and a Reset method.
 */
using Maps.Analytics.Velox.Interface.AcquisitionReporter;
using Maps.Analytics.Velox.Interface.Dataset.Results;
using System;

namespace Maps.Analytics.Velox.Interface.Dataset
{
    public enum VeloxSetupState
    {
        /// <summary>
        /// The Display attribute gives NotRun the readable name "Not run".
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Not run")]
        NotRun,

        Finished,

        UserCancel,
        
        Error
    }

    public interface IVeloxDataset
    {
        Guid Id { get; }

        VeloxSetupState State { get; }
        event EventHandler StateChanged;

        bool CanSetup { get; }
        event EventHandler CanSetupChanged;

        String SetupHint { get; }
        event EventHandler SetupHintChanged;

        bool CanAcquire { get; }
        event EventHandler CanAcquireChanged;

        String CanAcquireHint { get; }
        event EventHandler CanAcquireHintChanged;

        IVeloxAcquisitionReporter AcquisitionReporter { get; }

        IResults Results { get; }

        void Reset();
    }
}
