/*
 * Socket states are numbered implicitly from 0 to 4. Each rotating state comes just before the
 * settled orientation of the same name, for example 1 before 2.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enAutomaticQuickFlipSocketState
    {
        enAutomaticQuickFlipSocketStateUnknown,
        enAutomaticQuickFlipSocketStateRotatingVertical,
        enAutomaticQuickFlipSocketStateVertical,
        enAutomaticQuickFlipSocketStateRotatingHorizontal,
        enAutomaticQuickFlipSocketStateHorizontal
    }
}
