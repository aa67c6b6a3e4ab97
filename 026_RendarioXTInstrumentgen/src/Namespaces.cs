// Namespaces that using lines of these files name and that no type of this build fills: the
// newer image pipeline and raw image libraries show no type here, so they are declared empty for
// the using lines to resolve.
namespace Rendario.XT.Imaging.gen.ImagePipeline
{
}

namespace Rendario.Imaging.gen.RawImage
{
}
