// Namespaces that using lines of these files name and that no file holds: the type libraries they
// stand for show no type here, so they are declared empty for the using lines to resolve.
namespace Imaging
{
}

namespace imaging
{
}

namespace WmHelpLib
{
}

namespace CompositeImageLib
{
}
