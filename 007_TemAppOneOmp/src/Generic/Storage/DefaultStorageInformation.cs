using Rendario.Applications.Common.Omp.Interface;

namespace TemApp.OneOmp.Generic.Storage
{
    /// <summary>
    /// Where data goes when the server names no storage: the folder of the app setting
    /// "RootStoragePath", or else the data-offload share the product ships with.
    /// </summary>
    public class DefaultStorageInformation : IStorageInformation
    {
        public const string RootStoragePathKey = "RootStoragePath";

        private readonly IConfigHelper _configHelper;

        public DefaultStorageInformation(IConfigHelper configHelper)
        {
            _configHelper = configHelper;
        }

        public string RootStoragePath => _configHelper.GetAppSetting(RootStoragePathKey) ?? Constants.ZENVETORootStoragePath;
    }
}
