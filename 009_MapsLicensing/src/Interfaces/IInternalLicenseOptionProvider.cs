using System.Collections.Generic;

namespace Maps.Licensing.Interfaces
{
    /// <summary>
    /// Supplies license options from the BProtected source, separate from the FlexNet checks.
    /// </summary>
    public interface IInternalLicenseOptionProvider
    {
        /// <summary>
        /// reads and returns a ILicenseOption enumeration based on the BProtected value
        /// </summary>
        /// <returns>enumerable</returns>
        IEnumerable<ILicenseOption> Read();
    }
}
