/*
 * Axis bit masks are combined with OR: X (1) | Y (2) = 3, and all six bits together make 0x3f.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enAxisMaskType
    {
        enPosNoAxis = 0,
        enPosXAxis = 1,
        enPosYAxis = 2,
        enPosXYAxes = 3,
        enPosZAxis = 4,
        /// <summary>
        /// Each single-axis mask equals 1 shifted left by the matching enAxisIndexType value; for
        /// example, tilt is index 3 and 1 &lt;&lt; 3 is 8.
        /// </summary>
        enPosTiltAxis = 8,
        enPosRotAxis = 16,
        enPosBetaTiltAxis = 32,
        enPosAllAxes = 0x3f
    }
}
