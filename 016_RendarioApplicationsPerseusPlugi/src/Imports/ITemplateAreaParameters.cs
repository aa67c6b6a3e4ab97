/*
 * Defines the four template area kinds, each with a display description, and the data shared by
 * all template areas: an optional X and Y position and the kind.
 */
using System.ComponentModel;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public enum TemplateAreaTypeCommon
    {
        [Description("Tracking Area")]
        T_TrackingArea,
        [Description("Exposure Area")]
        T_ExposureArea,
        [Description("Focus Area")]
        T_FocusArea,
        [Description("Condition Area")]
        T_ConditionArea
    }

    public interface ITemplateAreaParameters
    {
        /// <summary>
        /// Both coordinates are nullable, so either can be left unset.
        /// </summary>
        double? PositionX { get; set; }
        double? PositionY { get; set; }
        TemplateAreaTypeCommon TemplateAreaType { get; set; }
    }
}
