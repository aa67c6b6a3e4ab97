/*
 * Names the four template area kinds with display descriptions, in the same order as
 * TemplateAreaTypeCommon but without the T_ prefix, so each pair shares an integer value.
 */
using System.ComponentModel;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    public enum TemplateAreaType
    {
        [Description("Tracking Area")]
        TrackingArea,
        [Description("Exposure Area")]
        ExposureArea,
        [Description("Focus Area")]
        FocusArea,
        [Description("Condition Area")]
        ConditionArea
    }
}
