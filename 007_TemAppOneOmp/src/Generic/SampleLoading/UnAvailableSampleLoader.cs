using System;
using Rendario.Applications.Common.Omp.Interface.SampleLoading;
using TemApp.Core.Utilities.Tasks;

namespace TemApp.OneOmp.Generic.SampleLoading
{
    /// <summary>The sample loader of an instrument that has none: not available, no cassettes, no stage slot, never changing.</summary>
    public sealed class UnAvailableSampleLoader : ISampleLoader
    {
        public static ISampleLoader Instance { get; } = new UnAvailableSampleLoader();

        private UnAvailableSampleLoader()
        {
        }

        public bool Available => false;

        public bool IsFullyAutomatedLoader => false;

        public bool SupportsInitialization => false;

        public SampleLoaderState State => SampleLoaderState.NotReady;

        /// <summary>
        /// Gives callers one reason to show while State is NotReady.
        /// </summary>
        public string[] NotReadyReasons { get; } = { "No sample loader is available." };

        /// <summary>
        /// Empty rather than null, so callers can loop over it without a check.
        /// </summary>
        public ICassette[] Cassettes { get; } = new ICassette[0];

        public IStageSlot StageSlot => null;

        public ICassetteSlot CassetteSlotBeingLoaded => null;

        /// <summary>
        /// The empty accessors drop each handler, so nothing is ever raised and this instance keeps
        /// no subscriber alive.
        /// </summary>
        public event Action<SampleLoaderEventArgs<ISampleLoader, SampleLoaderState>> StateChanged
        {
            add { }
            remove { }
        }

        public event Action<ISlot> TransferStarted
        {
            add { }
            remove { }
        }

        public event Action<SampleLoaderEventArgs<ISlot, Result>> TransferCompleted
        {
            add { }
            remove { }
        }
    }
}
