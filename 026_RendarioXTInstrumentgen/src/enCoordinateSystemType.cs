/*
 * Coordinate system selectors with explicit hexadecimal values that are not contiguous.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enCoordinateSystemType
    {
        enPosRaw = 0x00,
        enPosPerAxisMapped = 0x04,
        enPosFullyMapped = 0x08,
        enPosHolder = 0x0C,
        enPosHolderUnlinked = 0x0D,
        enPosSpecimen = 0x0E,
        enPosIntegrated = 0x0F,
        /// <summary>
        /// 0x11 (17) is listed before 0x10 (16). Because every value is explicit, the declaration
        /// order has no effect on the numbers.
        /// </summary>
        enPosIntegratedUnlinked = 0x11,
        enPosUserUnits = 0x10,
        enPosMatrixUnits = 0x14,
        enPosImage = 0x20,
        enPosBeamControl = 0x30,
        enPosBeamCompensated = 0x31,
        enPosNone = 0xff
    }
}
