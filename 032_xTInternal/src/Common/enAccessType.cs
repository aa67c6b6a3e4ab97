/*
 * Read is 1 and Write is 2, and ReadWrite is 3, their bitwise OR.
 */
namespace Common
{
    public enum enAccessType
    {
        enAccessTypeRead = 1,
        enAccessTypeReadWrite = 3,
        enAccessTypeUndefined = -1,
        enAccessTypeWrite = 2
    }
}
