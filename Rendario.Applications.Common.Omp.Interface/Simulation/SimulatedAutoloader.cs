/*
 * Simulates an autoloader cassette in memory, with a flag for each slot that holds a cartridge and
 * a nullable slot number for the cartridge on the stage. Loading and unloading change only which
 * slot is on the stage. GetSlotStatus combines both fields into Loaded, Occupied or Empty. Slots
 * are numbered 1 to 12 and stored at index slot − 1, and each read or change of the stage slot
 * takes one lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Rendario.Applications.Common.Omp.Interface.Simulation
{
    /// <summary>
    /// An autoloader of the program's own simulation: a cassette of twelve slots whose cartridges
    /// move to the stage and back as they are loaded and unloaded.
    /// </summary>
    public class SimulatedAutoloader : IAutoloader
    {
        public const int CassetteSlots = 12;

        private readonly object _lock = new object();
        /// <summary>
        /// Index is slot − 1. A loaded slot keeps its true, so unloading returns the cartridge
        /// without recording where it goes.
        /// </summary>
        private readonly bool[] _occupied = new bool[CassetteSlots];
        /// <summary>
        /// Null while the stage is empty; otherwise the 1-based slot whose cartridge is on it.
        /// </summary>
        private int? _loadedSlot;

        /// <summary>
        /// The cassette starts with a cartridge in each of the given slots; with none given (null),
        /// every slot holds one.
        /// </summary>
        public SimulatedAutoloader(IEnumerable<int> occupiedSlots = null)
        {
            // With null, Range(1, 12) yields 1..12, so every slot starts full; an empty list
            // leaves every slot empty, and a repeated slot only sets the same flag again.
            var slots = occupiedSlots?.ToList() ?? Enumerable.Range(1, CassetteSlots).ToList();
            foreach (var slot in slots)
            {
                // Checked before indexing, so slot 0 or 13 throws ArgumentOutOfRangeException,
                // with the slots listed before it already marked.
                CheckSlot(slot);
                _occupied[slot - 1] = true;
            }
        }

        public bool IsAvailable => true;

        public int NumberOfCassetteSlots => CassetteSlots;

        public int? LoadedSlot
        {
            get
            {
                lock (_lock)
                {
                    return _loadedSlot;
                }
            }
        }

        public CassetteSlotStatus GetSlotStatus(int slot)
        {
            CheckSlot(slot);
            lock (_lock)
            {
                // Must come first because a loaded slot is still flagged occupied; after
                // LoadCartridge(3), slot 3 reports Loaded, not Occupied.
                if (_loadedSlot == slot)
                {
                    return CassetteSlotStatus.Loaded;
                }
                return _occupied[slot - 1] ? CassetteSlotStatus.Occupied : CassetteSlotStatus.Empty;
            }
        }

        public void LoadCartridge(int slot)
        {
            CheckSlot(slot);
            lock (_lock)
            {
                // Only one cartridge can be on the stage; a second load throws even if its slot is
                // full.
                if (_loadedSlot != null)
                {
                    throw new OmpException($"Cannot load slot {slot}: the cartridge of slot {_loadedSlot} is on the stage.");
                }
                if (!_occupied[slot - 1])
                {
                    throw new OmpException($"Cannot load slot {slot}: the slot is empty.");
                }
                _loadedSlot = slot;
            }
        }

        public void UnloadCartridge()
        {
            lock (_lock)
            {
                if (_loadedSlot == null)
                {
                    throw new OmpException("Cannot unload: no cartridge is on the stage.");
                }
                _loadedSlot = null;
            }
        }

        private static void CheckSlot(int slot)
        {
            if (slot < 1 || slot > CassetteSlots)
            {
                throw new ArgumentOutOfRangeException(nameof(slot), slot, $"The cassette has slots 1 to {CassetteSlots}.");
            }
        }
    }
}
