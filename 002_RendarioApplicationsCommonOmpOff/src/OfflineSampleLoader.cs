/*
 * Offline sample loader that answers the loader interface with fixed values. It is always Ready,
 * gives no not-ready reasons and does not support initialization. It offers one cassette with
 * three slots plus one stage slot. Only Available and IsFullyAutomatedLoader come from
 * configuration. Every slot is available and Ready but refuses transfer with a "No sample" result,
 * and StartTransfer throws NotSupportedException. Nothing in these classes raises any of the
 * declared events.
 */
using Rendario.Applications.Common.Omp.Interface.SampleLoading;
using System;
using System.Threading.Tasks;
using Result = TemApp.Core.Utilities.Tasks.Result;

namespace Rendario.Applications.Common.Omp.Offline
{
    public class OfflineSampleLoader : ISampleLoader
    {
        /// <summary>
        /// These are re-read from OfflineConfiguration on every access instead of being cached when
        /// the loader is built.
        /// </summary>
        public bool Available => OfflineConfiguration.SampleLoaderAvailable;

        public bool IsFullyAutomatedLoader => OfflineConfiguration.IsSampleLoaderFullyAutomated;

        public bool SupportsInitialization => false;


        /// <summary>
        /// Each event starts with an empty handler, so invoking it never hits null even when no one
        /// has subscribed.
        /// </summary>
        public event Action<SampleLoaderEventArgs<ISampleLoader, SampleLoaderState>> StateChanged = (e) => { };

        public SampleLoaderState State => SampleLoaderState.Ready;


        public event Action<ISlot> TransferStarted = (s) => { };

        public event Action<SampleLoaderEventArgs<ISlot, Result>> TransferCompleted = (e) => { };

        public string[] NotReadyReasons => Array.Empty<string>();


        /// <summary>
        /// The cassette is built once per loader instance. Each slot's CassetteId repeats the
        /// cassette's Id "OfflineCassette", so a slot can be matched back to its cassette.
        /// </summary>
        public ICassette[] Cassettes { get; } = new ICassette[]
        {
            new OfflineCassette
            {
                Id = "OfflineCassette",
                Name = "Offline Cassette",
                Slots = new ICassetteSlot[]
                {
                    new OfflineCassetteSlot
                    {
                        CassetteId = "OfflineCassette",
                        Id = "Slot1",
                        Name = "Slot 1"
                    },
                    new OfflineCassetteSlot
                    {
                        CassetteId = "OfflineCassette",
                        Id = "Slot2",
                        Name = "Slot 2"
                    },
                    new OfflineCassetteSlot
                    {
                        CassetteId = "OfflineCassette",
                        Id = "Slot3",
                        Name = "Slot 3"
                    }
                }
            }
        };


        /// <summary>
        /// A single stage slot, created once per loader; its own sample is the empty OfflineSample.
        /// </summary>
        public IStageSlot StageSlot { get; } = new OfflineStageSlot
        {
            Id = "OfflineStageSlot",
            Name = "Offline Stage Slot"
        };


        /// <summary>
        /// Each read returns a new slot whose Id, Name and CassetteId are null, not one of the
        /// slots listed in Cassettes.
        /// </summary>
        public ICassetteSlot CassetteSlotBeingLoaded => new OfflineCassetteSlot();

        /// <summary>
        /// Empty sample used by every slot. Its ids and description are blank and it is never in a
        /// cassette or on the stage. Setting Description does not raise DescriptionChanged.
        /// </summary>
        private class OfflineSample : ISample
        {
            public string Id => string.Empty;

            public string SlotId => string.Empty;

            public string Description { get; set; } = string.Empty;


            public event Action<SampleLoaderEventArgs<ISample, string>> DescriptionChanged = (e) => { };

            public bool IsInCassetteOrOnStage => false;
        }

        /// <summary>
        /// A slot that looks usable (Available is true, State is Ready) but can never transfer. Its
        /// Id, Name and CassetteId are set by the initializer that creates it.
        /// </summary>
        private class OfflineCassetteSlot : ICassetteSlot
        {
            public string CassetteId { get; set; }

            public string Id { get; set; }

            public string Name { get; set; }

            public bool Available => true;

            public SampleLoaderSlotState State => SampleLoaderSlotState.Ready;

            public ISample Sample { get; } = new OfflineSample();

            /// <summary>
            /// Always a failed result, so callers that check CanTransfer first stop here;
            /// StartTransfer would throw anyway.
            /// </summary>
            public Result CanTransfer => Result.Failed(message: "No sample");

            public bool IsTransferring => false;

            /// <summary>
            /// An already-completed Ok task, so awaiting it returns at once even though no transfer
            /// ever runs.
            /// </summary>
            public Task<Result> TransferTask { get; } = Task.FromResult(Result.Ok());

            public Result StartTransfer(TimeSpan? timeout = default)
            {
                throw new NotSupportedException();
            }

            public event Action<SampleLoaderEventArgs<ISlot, SampleLoaderSlotState>> StateChanged = (e) => { };

            public event Action<SampleLoaderEventArgs<ISlot, Result>> CanTransferChanged = (e) => { };

            public event Action<ISlot> TransferStarted = (s) => { };

            public event Action<SampleLoaderEventArgs<ISlot, Result>> TransferFinished = (e) => { };
        }

        /// <summary>
        /// Behaves like OfflineCassetteSlot, but has no cassette id and reports an empty origin
        /// slot id.
        /// </summary>
        private class OfflineStageSlot : IStageSlot
        {
            public string SampleOriginCassetteSlotId => string.Empty;

            public string Id { get; set; }

            public string Name { get; set; }

            public bool Available => true;

            public SampleLoaderSlotState State => SampleLoaderSlotState.Ready;

            public ISample Sample { get; } = new OfflineSample();

            public Result CanTransfer => Result.Failed(message: "No sample");

            public bool IsTransferring => false;

            public Task<Result> TransferTask { get; } = Task.FromResult(Result.Ok());

            public Result StartTransfer(TimeSpan? timeout = default)
            {
                throw new NotSupportedException();
            }

            public event Action<SampleLoaderEventArgs<ISlot, SampleLoaderSlotState>> StateChanged = (e) => { };

            public event Action<SampleLoaderEventArgs<ISlot, Result>> CanTransferChanged = (e) => { };

            public event Action<ISlot> TransferStarted = (s) => { };

            public event Action<SampleLoaderEventArgs<ISlot, Result>> TransferFinished = (e) => { };
        }

        /// <summary>
        /// The cassette supports neither docking nor inventory and always reports Undocked. Its
        /// Slots array is the one given in the Cassettes initializer.
        /// </summary>
        private class OfflineCassette : ICassette
        {
            public string Id { get; set; }

            public string Name { get; set; }

            public bool SupportsDocking => false;

            public ICassetteSlot[] Slots { get; set; }

            public DockingState DockingState => DockingState.Undocked;

            public event Action<SampleLoaderEventArgs<ICassette, DockingState>> DockingStateChanged = (e) => { };

            public bool SupportsInventory => false;
        }
    }
}
