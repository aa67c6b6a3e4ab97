/*
 * Declares a settable list of batch positions together with an identity key string.
 */
using System.Collections.Generic;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public interface IBatchPositionsList
    {
        List<BatchPositionParameters> BatchPositions { get; set; }
        string IdentityKey { get; set; }
    }
}
