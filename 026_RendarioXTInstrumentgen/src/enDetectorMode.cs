/*
 * Detector modes are numbered explicitly and without gaps from 0 to 46. enDetectorModeNone is 0,
 * so it is also the value of an uninitialised field.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enDetectorMode
    {
        enDetectorModeNone = 0,
        enDetectorModeSecondaryElectrons = 1,
        enDetectorModeSecondaryIons = 2,
        enDetectorModeBackscatterElectrons = 3,
        enDetectorModeChargeNeutralization = 4,
        enDetectorModeDownHoleVisibility = 5,
        /// <summary>
        /// The custom variants are spread over 6, 18, 19, 36 and 37 rather than grouped together.
        /// </summary>
        enDetectorModeCustom = 6,
        /// <summary>
        /// Segments A and B are 7 and 8, while segments C and D come much later at 38 and 39.
        /// </summary>
        enDetectorModeSegmentA = 7,
        enDetectorModeSegmentB = 8,
        enDetectorModeZContrast = 9,
        enDetectorModeTopography = 10,
        enDetectorModeCathodoLuminescence = 11,
        enDetectorModeMix = 12,
        enDetectorModeBrightField = 13,
        enDetectorModeDarkField = 14,
        enDetectorModeAngular = 15,
        enDetectorModeAngularPartial = 16,
        enDetectorModeAngularPartialComplement = 17,
        enDetectorModeCustom2 = 18,
        enDetectorModeCustom3 = 19,
        enDetectorModeAplusB = 20,
        enDetectorModeAminusB = 21,
        enDetectorModeBeamDeceleration = 22,
        enDetectorModeLowAngle = 23,
        enDetectorModeHighAngle = 24,
        /// <summary>
        /// The Anular values run B, C, A as 25 to 27, with D at 30. Sorting them by letter
        /// therefore gives a different order from sorting by number.
        /// </summary>
        enDetectorModeAnularB = 25,
        enDetectorModeAnularC = 26,
        enDetectorModeAnularA = 27,
        enDetectorModeInnerMinusOuter = 28,
        enDetectorModeAll = 29,
        enDetectorModeAnularD = 30,
        /// <summary>
        /// The numbered dark field variants, 31 to 34, are separate from enDetectorModeDarkField at
        /// 14.
        /// </summary>
        enDetectorModeDarkField1 = 31,
        enDetectorModeDarkField2 = 32,
        enDetectorModeDarkField3 = 33,
        enDetectorModeDarkField4 = 34,
        enDetectorModeScintillation = 35,
        enDetectorModeCustom4 = 36,
        enDetectorModeCustom5 = 37,
        enDetectorModeSegmentC = 38,
        enDetectorModeSegmentD = 39,
        enDetectorModeCplusD = 40,
        /// <summary>
        /// The colour-channel modes and their combinations take the last values, 41 to 46.
        /// </summary>
        enDetectorModeRed = 41,
        enDetectorModeGreen = 42,
        enDetectorModeBlue = 43,
        enDetectorModePanchromatic = 44,
        enDetectorModeGreenPlusBlue = 45,
        enDetectorModeRedPlusPanchromatic = 46
    }
}
