using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Imaging;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>Offline intermediate images of a Falcon acquisition: one fake image per dose fraction.</summary>
    internal class FakeFalconIntermediateImages : IFalconRawImageSet
    {
        private readonly List<RawImage> _images = new List<RawImage>();

        public FakeFalconIntermediateImages(int numberOfImages, Size imageSize)
        {
            var helper = new AcquisitionHelper();
            for (int i = 0; i < numberOfImages; i++)
            {
                _images.Add(helper.CreateFakeImage(imageSize));
            }
        }

        public int Count => _images.Count;

        public RawImage this[int index] => _images[index];
    }
}
