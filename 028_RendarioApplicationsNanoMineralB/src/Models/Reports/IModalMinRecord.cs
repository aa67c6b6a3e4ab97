/*
 * Pixel area attributed to a single compositional range, identified by its raw guid.
 */
using System;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Reports
{
    public interface IModalMinRecord
    {
        Guid CompositionalRangeId { get; }
        double PixelArea { get;}
	}
}
