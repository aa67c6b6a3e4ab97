namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// A template area of a batch position.
    /// </summary>
    public class TemplateAreaParameters : ITemplateAreaParameters
    {
        public double? PositionX { get; set; }
        public double? PositionY { get; set; }
        public TemplateAreaTypeCommon TemplateAreaType { get; set; }
    }
}
