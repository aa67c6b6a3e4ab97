/*
 * Holds one shared IExternalControl: Current creates an ExternalControl on first access, and
 * SetExternalControl replaces it with any implementation. Passing null makes the next Current
 * create a new one.
 */
using Maps.Analytics.Velox.Interface.AcquisitionReporter;
using Maps.Analytics.Velox.Interface.Tools;
using Maps.Analytics.Velox.Model;

namespace Maps.Analytics.Velox.External
{
    public static class ExternalControlHolder
    {
        private static IExternalControl externalControl = null;

        public static IExternalControl Current
        {
            get
            {
                return externalControl ?? (externalControl = new ExternalControl());
            }
        }

        public static void SetExternalControl(IExternalControl injectedExternalControl)
        {
            externalControl = injectedExternalControl;
        }
    }
}
