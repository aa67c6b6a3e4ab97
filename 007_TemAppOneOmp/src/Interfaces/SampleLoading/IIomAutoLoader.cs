namespace TemApp.OneOmp.Interfaces.SampleLoading {
    using global::Rendario.Applications.Common.Omp.Interface;

    /// <summary>
    /// A server's autoloader as the instrument layer uses it, whatever the server's version: slots
    /// numbered from 1 as the application counts them, their status, the slot loaded (null for
    /// none), loading and unloading. Loading and unloading only start the transfer.
    /// </summary>
    public interface IIomAutoLoader {
        bool IsInitialized { get; }

        int NumberOfCassetteSlots { get; }

        CassetteSlotStatus GetSlotStatus(int slot);

        int? LoadedSlot { get; }

        void StartLoadCartridge(int slot);

        void StartUnloadCartridge();
    }
}
