namespace Maps.Analytics.Velox.Interface.Tools
{
    // ExternalControl and ExternalControlHolder import this namespace, but none of its types show in
    // them: it is declared empty so that their using directives resolve.
}
