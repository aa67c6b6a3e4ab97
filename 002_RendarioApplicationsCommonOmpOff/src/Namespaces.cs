// Namespaces that files of this part import but of which they call nothing: declared here so that
// their using directives resolve (an empty namespace declaration adds no type).
namespace TemApp.Core.Utilities.Logging
{
}

namespace Common.Metadata.MetadataQuantified
{
}
