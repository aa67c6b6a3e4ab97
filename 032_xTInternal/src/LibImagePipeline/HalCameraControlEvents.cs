/*
 * Event identifiers with implicit values 0, 1 and 2 in declaration order.
 */
namespace LibImagePipeline
{
    public enum HalCameraControlEvents
    {
        event_HalCameraControl_ControllableChanged,
        event_HalCameraControl_ButtonStateChanged,
        event_HalCameraControl_WorkingPositionChanged
    }
}
