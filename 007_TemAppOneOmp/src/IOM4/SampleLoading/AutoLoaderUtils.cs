using System;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;
using TemApp.Core.Utilities.Tasks;
using TemApp.OneOmp.Interfaces;
using TemApp.OneOmp.Interfaces.SampleLoading;

namespace TemApp.OneOmp.IOM4.SampleLoading
{
    /// <summary>The autoloader of the IOM4 server and what goes with it.</summary>
    public static class AutoLoaderUtils
    {
        /// <summary>
        /// The server's autoloader for the instrument layer; throws <see cref="NotSupportedException"/>
        /// when the object the server hands out is not an IOM4 autoloader.
        /// </summary>
        public static IIomAutoLoader GetIomAutoLoader(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, object iomAutoLoader, Version temServerVersion)
        {
            var autoLoader = iomAutoLoader.As<IomCoreRCW.IAutoLoader>();
            if (autoLoader == null)
            {
                throw new NotSupportedException($"No IOM4 autoloader on TEM {temServerVersion}: {Constants.NotSupportedByIOM}");
            }
            return new IomAutoLoader(autoLoader);
        }

        /// <summary>
        /// The temperature control (the autoloader's dewars); the IOM4 autoloader offers none, so the
        /// result fails with the reason.
        /// </summary>
        public static Result<ITemperatureControl> GetSupportedTemperatureControl(IDisposeStack disposeStack, IPlatformAccess platformAccess, IInstrument instrument, object iomAutoLoader)
        {
            return Result.Failed<ITemperatureControl>($"Temperature control: {Constants.NotSupportedByIOM}");
        }
    }

    /// <summary>The IOM4 autoloader, whose cartridges are numbered from 0, seen with slots numbered from 1.</summary>
    internal sealed class IomAutoLoader : IIomAutoLoader
    {
        private readonly IomCoreRCW.IAutoLoader _autoLoader;

        public IomAutoLoader(IomCoreRCW.IAutoLoader autoLoader)
        {
            _autoLoader = autoLoader;
        }

        public bool IsInitialized => _autoLoader.IsInitialized;

        public int NumberOfCassetteSlots => Constants.MaxCartridgeIndex + 1;

        public CassetteSlotStatus GetSlotStatus(int slot)
        {
            if (LoadedSlot == slot)
            {
                return CassetteSlotStatus.Loaded;
            }
            switch (_autoLoader.GetSlotStatus(ToIndex(slot)))
            {
                case IomCoreRCW.enCassetteSlotStatus.enCassetteSlotStatus_Occupied:
                    return CassetteSlotStatus.Occupied;
                case IomCoreRCW.enCassetteSlotStatus.enCassetteSlotStatus_Empty:
                    return CassetteSlotStatus.Empty;
                default:
                    return CassetteSlotStatus.Unknown;
            }
        }

        public int? LoadedSlot
        {
            get
            {
                var index = _autoLoader.LoadedCartridgeIndex;
                return index < 0 ? (int?)null : index + 1;
            }
        }

        public void StartLoadCartridge(int slot) => _autoLoader.LoadCartridge(ToIndex(slot));

        public void StartUnloadCartridge() => _autoLoader.UnloadCartridge();

        private int ToIndex(int slot)
        {
            if (slot < 1 || slot > NumberOfCassetteSlots)
            {
                throw new ArgumentOutOfRangeException(nameof(slot), slot, $"The cassette has slots 1 to {NumberOfCassetteSlots}.");
            }
            return slot - 1;
        }
    }
}
