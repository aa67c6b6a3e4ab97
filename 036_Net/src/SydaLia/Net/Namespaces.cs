// The SDK namespaces that 036's files import and take nothing from that this build holds: their
// types are in the SDK's other assemblies, which are not here. SydaLia.Image also names the native
// image struct that SydaLia.Net declares; in this assembly the namespace is meant.

namespace SydaLia.Image
{
}

namespace SydaLia.Interface
{
}

namespace SydaLia.Aldalix
{
}

namespace SydaLia.AldalixImage
{
}

namespace SydaLia.AldalixTypes
{
}
