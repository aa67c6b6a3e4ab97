using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.Interface;
using Rendario.SharedObjects;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Plain data holder. Every property is settable and none are validated.
    /// </summary>
    internal class Magnification : IMagnification
    {
        public uint Index { get; set; }

        public double NominalMagnification { get; set; }

        public double DisplayValue { get; set; }

        public OpticalSubMode OpticalSubMode { get; set; }

        public ObjectiveLensMode ObjectiveLensMode { get; set; }
    }
}
