/*
 * Stands in for Falcon intermediate-frame handling. Prepare, Start, Finish and storing definitions
 * do nothing, so the only real work is FakeAcquireIntermediateImages, which builds a fake image
 * set sized from the acquisition parameters. GetIntermediateImages returns null until that method
 * has run, and after that it returns the most recent set.
 */
using System.Drawing;
using System.Linq;
using Rendario.Applications.Common.Omp.Interface;

namespace Rendario.Applications.Common.Omp.Offline
{
    internal class OfflineFalconFramesManager : IFalconFramesManager
    {
        public OfflineFalconFramesManager()
        {
            StorageFolder = @"C:\some where on your drive";
            MaxIntermediateImages = 40;
            FrameTime = 0.055;
        }

        private FakeFalconIntermediateImages FalconIntermediateImages { get; set; }

        public void Finish()
	    {}

        public double FrameTime { get; set; }

        public IFalconRawImageSet GetIntermediateImages()
	    {
            return FalconIntermediateImages;
	    }

        public int MaxIntermediateImages { get; set; }

        public void Prepare(ISubFrameParams subFrameParams)
	    {}

        internal void FakeAcquireIntermediateImages(ICameraAcqParams acqParams)
	    {
            // Null or non-Falcon parameters are rejected before any state changes, so the previous
            // image set stays in place.
            var falconParams = acqParams as IFalconAcqParams;
            if (falconParams == null)
		    {
		        throw new System.NotSupportedException("Only for Falcon");
		    }

            // Makes one fake image per dose fraction, each the size of the readout area; for
            // example, 7 fractions on a 4096 x 4096 area give 7 images of 4096 x 4096.
            int numberOfImages = falconParams.SubFrameParams.DoseFractions.Count();
            Size imageSizes = acqParams.Readout.Area.Size;
		    FalconIntermediateImages = new FakeFalconIntermediateImages(numberOfImages, imageSizes);
	    }

        public void Start()
	    {}

        public string StorageFolder { get; set; }

        public bool IntermediateImagesEnabled { get; set; }

        public void StoreIntermediateImagesDefinitions(ISubFrameParams subFrameParams)
        {
            // no implementation for offline
        }
	}
}
