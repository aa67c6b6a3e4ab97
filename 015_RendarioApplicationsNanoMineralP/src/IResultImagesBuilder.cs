/*
 * Extends the result-image updater with the builder's lifecycle. It covers blanking images,
 * locking them before updates and unlocking them after, element-data updates, copying existing
 * files, BSE histogram work and saving on completion. Element images have their own unlock call,
 * separate from the general one.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.Database;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IResultImagesBuilder : IResultImagesUpdater, IDisposable
    {
        void BlankImages();
        void SaveAndClose(ManualResetEvent cancel);
        bool NeedToGeneratePreProcessedFiles { get; }
        void LockImagesToPrepareForUpdates();
        void UnlockImagesAfterUpdatesComplete();
        void UpdateElementData(IImageRegion imageRegion, IEnumerable<ElementConcentration> elementValues);
        void UnlockElementImagesAfterUpdatesComplete();
        void CopyExistingFiles(string dataFolder, string measurementId, Action<double> progressUpdate);
        Task StartGeneratingBseHistogram(Histogram bseHistogram);
        bool TryGetBseHistogram(out Histogram bseHistogram);
    }
}
