/*
 * Adds a name, a comment and an optional defocus to a template area's position and type.
 */
namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public interface IExposureTemplateAreaParameters : ITemplateAreaParameters
    {
        string Name { get; set; }
        string Comment { get; set; }
        double? Defocus { get; set; }
    }
}
