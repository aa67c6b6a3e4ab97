/*
 * Seven degauss change-value kinds numbered 1 to 7; value 0, the default, matches none of them.
 */
namespace xTInternal
{
    public enum _tag_enumRendarioDegaussChangeValueType : int
    {
        enDegaussSpotSizeValue = 1,
        enDegaussHighTensionTargetValue = 2,
        enDegaussHighTensionOnOffValue = 3,
        enDegaussMotionWDValue = 4,
        enDegaussLoadOpticsParameters = 5,
        enDegaussHotKey = 6,
        enDegaussOpticsModeSwitch = 7
    }
}
