/*
 * Defines the data each batch position carries: identifying text, defocus and stage coordinates,
 * acquisition settings, the template areas placed around it, and a status taken from
 * BatchPositionStatus.
 */
using System.Collections.Generic;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public enum BatchPositionStatus
    {
        /// <summary>
        /// NotSpecified is value 0, so it is what an unassigned status field or
        /// default(BatchPositionStatus) holds.
        /// </summary>
        NotSpecified,
        Initialized,
        Refined,
        Failed,
        Acquired
    }

    public interface IBatchPositionParameters
    {
        string Name { get; set; }
        string Comment { get; set; }
        double Defocus { get; set; }
        double StagePositionX { get; set; }
        double StagePositionY { get; set; }
        double StagePositionZ { get; set; }
        double StagePositionA { get; set; }
        BatchPositionStatus BatchPositionStatus { get; set; }
        OperatingMode OperatingMode { get; set; }
        double TiltAxisAngleInDegrees { get; set; }
        /// <summary>
        /// The four fixed template areas use the base TemplateAreaParameters type, while the
        /// open-ended list of further exposure areas below uses ExposureTemplateAreaParameters.
        /// </summary>
        TemplateAreaParameters ExposureTemplateAreaParameters { get; set; }
        TemplateAreaParameters TrackingTemplateAreaParameters { get; set; }
        TemplateAreaParameters FocusTemplateAreaParameters { get; set; }
        TemplateAreaParameters ConditionTemplateAreaParameters { get; set; }
        List<ExposureTemplateAreaParameters> AdditionalExposureTemplateAreas { get; set; }
        bool LowDoseEnabled { get; set; }
        bool UsePhasePlate { get; set; }
        string OverviewImageName { get; set; }
    }
}
