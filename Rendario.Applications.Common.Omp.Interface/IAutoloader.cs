namespace Rendario.Applications.Common.Omp.Interface
{
    /// <summary>
    /// The autoloader: a cassette of cartridges (grids) in numbered slots, from 1, of which one
    /// cartridge at a time can be loaded onto the stage and unloaded back into its slot.
    /// </summary>
    public interface IAutoloader
    {
        bool IsAvailable { get; }

        int NumberOfCassetteSlots { get; }

        CassetteSlotStatus GetSlotStatus(int slot);

        /// <summary>The slot whose cartridge is on the stage, or null when the stage holds none.</summary>
        int? LoadedSlot { get; }

        /// <summary>Loads the cartridge of the slot onto the stage; refused when the slot is empty or the stage holds one.</summary>
        void LoadCartridge(int slot);

        /// <summary>Puts the cartridge on the stage back into its slot; refused when the stage holds none.</summary>
        void UnloadCartridge();
    }

    public enum CassetteSlotStatus
    {
        Unknown,
        Occupied,
        Empty,
        /// <summary>The slot's cartridge is on the stage.</summary>
        Loaded
    }
}
