/*
 * Colour channels for the mixer LUT calls, with implicit values Gray 0 to Blue 3 and COUNT 4.
 */
namespace LibImagePipeline
{
    public enum ColorComponent_Type
    {
        enColorComponent_Type_Gray,
        enColorComponent_Type_Red,
        enColorComponent_Type_Green,
        enColorComponent_Type_Blue,
        enColorComponent_Type_COUNT
    }
}
