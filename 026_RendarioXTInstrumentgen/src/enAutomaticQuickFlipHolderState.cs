/*
 * Holder states are numbered implicitly from 0 to 3. Unknown is 0, so it is the default value.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enAutomaticQuickFlipHolderState
    {
        enAutomaticQuickFlipHolderStateUnknown,
        enAutomaticQuickFlipHolderStateVertical,
        enAutomaticQuickFlipHolderStateHorizontal,
        enAutomaticQuickFlipHolderStateNotPresent
    }
}
