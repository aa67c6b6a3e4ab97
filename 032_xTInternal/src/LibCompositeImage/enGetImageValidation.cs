/*
 * The values are explicit, so declaration order does not matter: NoValidation is 0, ValidFrame 1
 * and EndOfFrame 2.
 */
namespace LibCompositeImage
{
    public enum enGetImageValidation
    {
        enGetImageValidation_EndOfFrame = 2,
        enGetImageValidation_NoValidation = 0,
        enGetImageValidation_ValidFrame = 1
    }
}
