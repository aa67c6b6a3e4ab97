/*
 * Two message kinds; GeneralWarning is 0 and thus the default.
 */
namespace xTInternal
{
    public enum enBhvPreInsertMessage : int
    {
        enBhvPreInsertMessage_GeneralWarning = 0,
        enBhvPreInsertMessage_StagePosition = 1
    }
}
