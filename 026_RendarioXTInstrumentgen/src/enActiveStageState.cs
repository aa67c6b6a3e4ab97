/*
 * Active stage choice, numbered implicitly: bulk stage is 0 and Compustage is 1.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enActiveStageState
    {
        enActiveStageState_BulkStage,
        enActiveStageState_Compustage,
    }
}
