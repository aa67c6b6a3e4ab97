/*
 * Split types with fixed values 0 to 3, where FirstPass sits beside the E, T and F types.
 */
namespace ImageProcessing
{
    public enum SplitType
    {
        E = 0,
        T = 1,
        F = 2,
        FirstPass = 3,
    }
}
