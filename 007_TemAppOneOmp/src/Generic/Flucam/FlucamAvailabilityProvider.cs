using Rendario.Applications.Common.Omp.Interface;

namespace TemApp.OneOmp.Generic.Flucam
{
    /// <summary>Whether the fluorescent-screen camera is shown to the application: the app setting "ShowFlucam" (default: no).</summary>
    public class FlucamAvailabilityProvider
    {
        private readonly IConfigHelper _configHelper;

        public FlucamAvailabilityProvider(IConfigHelper configHelper)
        {
            _configHelper = configHelper;
        }

        public bool IsFlucamAvailable => _configHelper.GetAppSetting(Constants.ShowFlucamKey, false);
    }
}
