/*
 * Lists three XY move strategies, numbered 0 to 2 in declaration order.
 */
namespace Rendario.XT.Instrument.gen {
    public enum XYSubStageStrategy {
        XYSubStage_ConventionalMove,
        XYSubStage_CoarseMove,
        XYSubStage_FineMove,
    }
}
