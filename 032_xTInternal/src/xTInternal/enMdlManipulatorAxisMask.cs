/*
 * Axis bits 1, 2, 4 and 8; AllAxes = 15 is their OR, and NoAxes = 0.
 */
namespace xTInternal
{
    public enum enMdlManipulatorAxisMask : int
    {
        enMdlManipulatorNoAxes = 0,
        enMdlManipulatorAxisX = 1,
        enMdlManipulatorAxisY = 2,
        enMdlManipulatorAxisZ = 4,
        enMdlManipulatorAxisR = 8,
        enMdlManipulatorAllAxes = 15
    }
}
