/*
 * Thirty numbered modes, enGenericMode_0 through enGenericMode_29, whose names carry their own
 * value.
 */
namespace Rendario.XT.Instrument.gen
{
    public enum enGenericMode
    {
        enGenericMode_0 = 0,
        enGenericMode_1 = 1,
        enGenericMode_2 = 2,
        enGenericMode_3 = 3,
        enGenericMode_4 = 4,
        enGenericMode_5 = 5,
        enGenericMode_6 = 6,
        enGenericMode_7 = 7,
        enGenericMode_8 = 8,
        enGenericMode_9 = 9,
        enGenericMode_10 = 10,
        enGenericMode_11 = 11,
        enGenericMode_12 = 12,
        enGenericMode_13 = 13,
        enGenericMode_14 = 14,
        enGenericMode_15 = 15,
        enGenericMode_16 = 16,
        enGenericMode_17 = 17,
        enGenericMode_18 = 18,
        enGenericMode_19 = 19,
        enGenericMode_20 = 20,
        enGenericMode_21 = 21,
        enGenericMode_22 = 22,
        enGenericMode_23 = 23,
        enGenericMode_24 = 24,
        enGenericMode_25 = 25,
        enGenericMode_26 = 26,
        enGenericMode_27 = 27,
        enGenericMode_28 = 28,
        /// <summary>
        /// An integer above 29 cast to this enum gives an unnamed mode, and Enum.IsDefined returns
        /// false for it.
        /// </summary>
        enGenericMode_29 = 29
    }
}
