/*
 * Stitched mosaic geometry: overall image and tile sizes, and a lookup of the tiles that intersect
 * a global rectangle.
 */
using System.Collections.Generic;
using System.Drawing;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    public interface IStitchInformation
    {
        List<StitchInformation.ITile> GetTilesIntersecting(Rectangle globalRectangle);
        Size StitchedImageSize { get; }
        Size StitchedTileSize { get; }
    }
}
