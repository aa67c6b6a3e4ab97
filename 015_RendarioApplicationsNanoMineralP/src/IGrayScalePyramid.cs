using System;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    /// <summary>
    /// A pyramid of grey levels painted from values of 0 to 1, such as the count-rate image; disposing
    /// it releases its tile provider.
    /// </summary>
    public interface IGrayScalePyramid : IPyramid<double>, IDisposable
    {
    }
}
