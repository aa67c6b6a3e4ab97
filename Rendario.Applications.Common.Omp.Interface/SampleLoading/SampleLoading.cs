using System;
using System.Threading.Tasks;
using TemApp.Core.Utilities.Tasks;

namespace Rendario.Applications.Common.Omp.Interface.SampleLoading
{
    /// <summary>
    /// The sample loader: cassettes of slots holding samples, and the stage slot; a sample moves
    /// between a cassette slot and the stage slot by a transfer.
    /// </summary>
    public interface ISampleLoader
    {
        bool Available { get; }

        bool IsFullyAutomatedLoader { get; }

        bool SupportsInitialization { get; }

        SampleLoaderState State { get; }

        event Action<SampleLoaderEventArgs<ISampleLoader, SampleLoaderState>> StateChanged;

        /// <summary>Why the loader is not ready; empty when it is.</summary>
        string[] NotReadyReasons { get; }

        ICassette[] Cassettes { get; }

        IStageSlot StageSlot { get; }

        ICassetteSlot CassetteSlotBeingLoaded { get; }

        event Action<ISlot> TransferStarted;

        event Action<SampleLoaderEventArgs<ISlot, Result>> TransferCompleted;
    }

    public enum SampleLoaderState
    {
        Unknown,
        NotReady,
        Ready,
        Busy,
        Error
    }

    /// <summary>A cassette of slots.</summary>
    public interface ICassette
    {
        string Id { get; }

        string Name { get; }

        ICassetteSlot[] Slots { get; }

        bool SupportsDocking { get; }

        DockingState DockingState { get; }

        event Action<SampleLoaderEventArgs<ICassette, DockingState>> DockingStateChanged;

        bool SupportsInventory { get; }
    }

    public enum DockingState
    {
        Undocked,
        Docking,
        Docked
    }

    /// <summary>A place that can hold a sample: a cassette slot or the stage.</summary>
    public interface ISlot
    {
        string Id { get; }

        string Name { get; }

        bool Available { get; }

        SampleLoaderSlotState State { get; }

        ISample Sample { get; }

        /// <summary>Whether the slot's sample can be transferred now, and why not.</summary>
        Result CanTransfer { get; }

        bool IsTransferring { get; }

        Task<Result> TransferTask { get; }

        /// <summary>Starts moving the slot's sample (to the stage, or back to its cassette slot).</summary>
        Result StartTransfer(TimeSpan? timeout = default);

        event Action<SampleLoaderEventArgs<ISlot, SampleLoaderSlotState>> StateChanged;

        event Action<SampleLoaderEventArgs<ISlot, Result>> CanTransferChanged;

        event Action<ISlot> TransferStarted;

        event Action<SampleLoaderEventArgs<ISlot, Result>> TransferFinished;
    }

    public enum SampleLoaderSlotState
    {
        Unknown,
        Ready,
        Transferring,
        Error
    }

    public interface ICassetteSlot : ISlot
    {
        string CassetteId { get; }
    }

    public interface IStageSlot : ISlot
    {
        /// <summary>The cassette slot the sample on the stage came from.</summary>
        string SampleOriginCassetteSlotId { get; }
    }

    /// <summary>A sample of the loader.</summary>
    public interface ISample
    {
        string Id { get; }

        string SlotId { get; }

        string Description { get; set; }

        event Action<SampleLoaderEventArgs<ISample, string>> DescriptionChanged;

        bool IsInCassetteOrOnStage { get; }
    }

    /// <summary>An event of the sample loader: what changed (of type TSource) and its new value (TValue).</summary>
    public class SampleLoaderEventArgs<TSource, TValue>
    {
    }
}
