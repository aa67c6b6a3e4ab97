using System;
using Rendario.Applications.Common.Logging;
using Rendario.Applications.Common.Omp.Interface.SampleLoading;
using TemApp.Core.Utilities.Interfaces;
using TemApp.OneOmp.Generic.SampleLoading;
using TemApp.OneOmp.Interfaces;

namespace TemApp.OneOmp.IOM4.SampleLoading
{
    /// <summary>The sample loader of the IOM4 server.</summary>
    public static class SampleLoaderUtils
    {
        private static LogMessage Log { get; } = new LogMessage(Constants.LogOriginator, typeof(SampleLoaderUtils));

        /// <summary>
        /// The IOM4 server hands out no sample loader of its own (its autoloader is reached as
        /// <c>IInstrument4.AutoLoader</c>), so the sample loader is the unavailable one.
        /// </summary>
        public static ISampleLoader GetSupportedSampleLoader(IDisposeStack disposeStack, IPlatformAccess platformAccess, IomCoreRCW.IInstrument4_4 iomInstrument, Version temServerVersion)
        {
            Log.Developer1.Information($"No sample loader on TEM {temServerVersion}: {Constants.NotSupportedByIOM} Returning {nameof(UnAvailableSampleLoader)}.");
            return UnAvailableSampleLoader.Instance;
        }
    }
}
