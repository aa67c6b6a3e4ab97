using System;
using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public interface IPyramid<TPixel>
    {
        IPyramidInfo PyramidInfo { get; }

        /// <summary>
        /// Apply an batch of element updates to the cache in the given order.
        /// </summary>
        /// <param name="updates">A collection of image regions and element values.</param>
        void Update(IReadOnlyCollection<Tuple<IImageRegion, TPixel>> updates);
    }
}
