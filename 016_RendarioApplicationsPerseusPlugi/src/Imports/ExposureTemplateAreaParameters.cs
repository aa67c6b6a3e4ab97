namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// An extra exposure area of a batch position.
    /// </summary>
    public class ExposureTemplateAreaParameters : TemplateAreaParameters, IExposureTemplateAreaParameters
    {
        public string Name { get; set; }
        public string Comment { get; set; }
        public double? Defocus { get; set; }
    }
}
