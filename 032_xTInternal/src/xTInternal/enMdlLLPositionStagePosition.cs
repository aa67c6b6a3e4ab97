/*
 * Positions 0 to 5; the ordinal in each name is one more than its value, so 1stSDR is 0, while
 * Sensors is 5.
 */
namespace xTInternal
{
    public enum enMdlLLPositionStagePosition : int
    {
        enMdlLLPositionStagePosition_1stSDR = 0,
        enMdlLLPositionStagePosition_2ndSD = 1,
        enMdlLLPositionStagePosition_3rdSE = 2,
        enMdlLLPositionStagePosition_4thSH = 3,
        enMdlLLPositionStagePosition_5thAS = 4,
        enMdlLLPositionStagePosition_Sensors = 5
    }
}
