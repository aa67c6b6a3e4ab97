/*
 * Four axis items numbered 0 to 3, with X at 0.
 */
namespace xTInternal
{
    public enum enMdlLLPositionStageItem : int
    {
        enMdlLLPositionStageItem_X = 0,
        enMdlLLPositionStageItem_Y = 1,
        enMdlLLPositionStageItem_Z = 2,
        enMdlLLPositionStageItem_T = 3
    }
}
