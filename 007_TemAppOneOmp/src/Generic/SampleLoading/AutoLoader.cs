using System;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Interfaces.SampleLoading;

namespace TemApp.OneOmp.Generic.SampleLoading
{
    /// <summary>
    /// The instrument's autoloader over a server autoloader: it waits, at creation, for the server's
    /// autoloader to be initialised, and after each load and unload for the stage to hold the
    /// cartridge (or none), retrying the check at an interval; a transfer not done in time throws
    /// <see cref="OmpException"/>.
    /// </summary>
    public class AutoLoader : DisposableObjectBase, IAutoloader
    {
        private readonly IIomAutoLoader _iomAutoLoader;
        private readonly TimeSpan _loadUnloadTimeout;

        public AutoLoader(IDisposeStack disposeStack, IInstrument instrument, IIomAutoLoader iomAutoLoader, TimeSpan initializeTimeout, TimeSpan loadUnloadTimeout)
            : base(disposeStack)
        {
            _iomAutoLoader = iomAutoLoader.ThrowWhenNull(nameof(iomAutoLoader));
            _loadUnloadTimeout = loadUnloadTimeout;
            IsAvailable = Retry.RetryUntil(_iomAutoLoader, autoLoader => autoLoader.IsInitialized, initializeTimeout, Constants.AutoLoaderRetryInterval);
        }

        /// <summary>Whether the server's autoloader was initialised in time.</summary>
        public bool IsAvailable { get; }

        public int NumberOfCassetteSlots => _iomAutoLoader.NumberOfCassetteSlots;

        public int? LoadedSlot => _iomAutoLoader.LoadedSlot;

        public CassetteSlotStatus GetSlotStatus(int slot) => _iomAutoLoader.GetSlotStatus(slot);

        public void LoadCartridge(int slot)
        {
            if (LoadedSlot != null)
            {
                throw new OmpException($"Cannot load slot {slot}: the cartridge of slot {LoadedSlot} is on the stage.");
            }
            _iomAutoLoader.StartLoadCartridge(slot);
            if (!Retry.RetryUntil(_iomAutoLoader, autoLoader => autoLoader.LoadedSlot == slot, _loadUnloadTimeout, Constants.AutoLoaderRetryInterval))
            {
                throw new OmpException($"Slot {slot} was not loaded within {_loadUnloadTimeout.TotalSeconds} s.");
            }
        }

        public void UnloadCartridge()
        {
            if (LoadedSlot == null)
            {
                throw new OmpException("Cannot unload: no cartridge is on the stage.");
            }
            _iomAutoLoader.StartUnloadCartridge();
            if (!Retry.RetryUntil(_iomAutoLoader, autoLoader => autoLoader.LoadedSlot == null, _loadUnloadTimeout, Constants.AutoLoaderRetryInterval))
            {
                throw new OmpException($"The cartridge was not unloaded within {_loadUnloadTimeout.TotalSeconds} s.");
            }
        }
    }
}
