/*
 * Synchronous is 0, the enum's default value, and asynchronous is 1.
 */
namespace Common
{
    public enum enCallType
    {
        enCallTypeAsynchronous = 1,
        enCallTypeSynchronous = 0
    }
}
