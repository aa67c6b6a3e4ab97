/*
 * Line is 0, Frame is 1, and COUNT (2) equals the number of real axes, so it can serve as an array
 * size or loop bound.
 */
namespace LibImagePipeline
{
    public enum AlignmentAxis
    {
        AlignmentAxis_COUNT = 2,
        AlignmentAxis_Frame = 1,
        AlignmentAxis_Line = 0
    }
}
