using System;
using System.Diagnostics;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes;
using Rendario.Applications.NanoMineral.ProcessingTypes.Extensions;
using Rendario.Applications.NanoMineral.Utils;


namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    /// <summary>
    /// An image pyramid containing gray scale information, most notably for the Textural pyramids and clustering pyramids.
    /// Information is accumulated additively.
    /// </summary>
    public class GrayScalePyramid : Pyramid<double>, IGrayScalePyramid
    {
        /// <summary>
        /// Factory delegate with the same parameters as the constructor, hiding the base factory so
        /// callers get an IGrayScalePyramid back.
        /// </summary>
        public new delegate IGrayScalePyramid Factory(string path, Size imageSize,
            PyramidImageCache pyramidImageCache);


        #region Public members

        public GrayScalePyramid(string path, Size imageSize, PyramidImageCache pyramidImageCache)
            : base(path, imageSize, PyramidType.GrayScaleAdditive, pyramidImageCache)
        {
        }

        #endregion

        #region Private/Protected members

        protected override void UpdateTempImage(LockedBitmap lockedBitmap, IImageRegion region, double intensityFractionOfOne)
        {
            // Values within 1e-10 of one snap to exactly 1, so rounding drift such as
            // 1.00000000001 does not trip the range assert below.
            if (Math.Abs(intensityFractionOfOne - 1.0) < 0.0000000001)
                intensityFractionOfOne = 1;

            // Out-of-range fractions raise an assertion failure; the assert is only reached when
            // the value is already outside 0 to 1.
            if (intensityFractionOfOne > 1 || intensityFractionOfOne < 0)
                Trace.Assert(intensityFractionOfOne <= 1.0 && intensityFractionOfOne >= 0);

            // Maps a proportion from 0 to 1 onto a palette byte; an index of zero leaves the
            // region untouched.
            byte newColor = intensityFractionOfOne.ConvertProportionToPixelColourByte();

            // Only update if a colour other than transparent is required
            if (newColor > 0)
                lockedBitmap.SetRegion(region, newColor);
        }

        #endregion
    }
}
