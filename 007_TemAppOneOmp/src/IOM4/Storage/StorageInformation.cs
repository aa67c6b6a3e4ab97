using System.Linq;
using Rendario.Applications.Common.Omp.Interface;
using TemApp.Core.Utilities.Dispose;
using TemApp.Core.Utilities.Extensions;
using TemApp.Core.Utilities.Interfaces;

namespace TemApp.OneOmp.IOM4.Storage
{
    /// <summary>Finds the storage the server's acquisition object model names.</summary>
    public static class StorageUtils
    {
        /// <summary>
        /// The storage information devices of the acquisition object model; none on a server without
        /// it (before IInstrument4_4).
        /// </summary>
        public static Iom4AcquisitionRCW.IStorageInformation[] FindStorageInformation(IomCoreRCW.IInstrument4 iomInstrument)
        {
            var acquisition = iomInstrument.As<IomCoreRCW.IInstrument4_4>()?.Acquisition.As<IomAcquisitionConnectionRCW.IAcquisitionObjectmodel2>();
            if (acquisition == null)
            {
                return new Iom4AcquisitionRCW.IStorageInformation[0];
            }
            var storageInformationGuid = typeof(Iom4AcquisitionRCW.IStorageInformation).GUID;
            return acquisition.FindDevices(ref storageInformationGuid).OfType<Iom4AcquisitionRCW.IStorageInformation>().ToArray();
        }
    }

    /// <summary>Where the server stores acquired data: the root of its first storage.</summary>
    public class StorageInformation : DisposableObjectBase, IStorageInformation
    {
        private readonly Iom4AcquisitionRCW.IStorageInformation[] _iomStorageInformations;

        public StorageInformation(IDisposeStack disposeStack, Iom4AcquisitionRCW.IStorageInformation[] iomStorageInformations, IConfigHelper configHelper)
            : base(disposeStack)
        {
            _iomStorageInformations = iomStorageInformations.ThrowWhenNull(nameof(iomStorageInformations));
        }

        public string RootStoragePath => _iomStorageInformations[0].RootStoragePath;
    }
}
