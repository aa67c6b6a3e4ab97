/*
 * Three controller states 0 to 2, with Unknown as the default.
 */
namespace xTInternal
{
    public enum enHlfAlignmentControlerState : int
    {
        enHlfAlignmentControlerState_Unknown = 0,
        enHlfAlignmentControlerState_Idle = 1,
        enHlfAlignmentControlerState_ProcedureRunning = 2
    }
}
