/*
 * Holds one batch position as plain settable properties with no checks: its name and comment,
 * defocus, stage coordinates, state and operating mode, tilt axis angle, the four template areas
 * plus any extra exposure areas, the low-dose and phase-plate flags, and the name of the overview
 * image.
 */
using System.Collections.Generic;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    /// <summary>
    /// One batch position read from the tomography application.
    /// </summary>
    public class BatchPositionParameters : IBatchPositionParameters
    {
        public string Name { get; set; }
        public string Comment { get; set; }
        public double Defocus { get; set; }
        public double StagePositionX { get; set; }
        public double StagePositionY { get; set; }
        public double StagePositionZ { get; set; }
        public double StagePositionA { get; set; }
        public BatchPositionStatus BatchPositionStatus { get; set; }
        public OperatingMode OperatingMode { get; set; }
        public double TiltAxisAngleInDegrees { get; set; }
        public TemplateAreaParameters ExposureTemplateAreaParameters { get; set; }
        public TemplateAreaParameters TrackingTemplateAreaParameters { get; set; }
        public TemplateAreaParameters FocusTemplateAreaParameters { get; set; }
        public TemplateAreaParameters ConditionTemplateAreaParameters { get; set; }
        /// <summary>
        /// Stays null until it is assigned; the class creates no list of its own.
        /// </summary>
        public List<ExposureTemplateAreaParameters> AdditionalExposureTemplateAreas { get; set; }
        public bool LowDoseEnabled { get; set; }
        public bool UsePhasePlate { get; set; }
        public string OverviewImageName { get; set; }
    }
}
