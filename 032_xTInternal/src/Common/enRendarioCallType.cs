/*
 * Same values as enCallType: 0 synchronous, the default, and 1 asynchronous.
 */
namespace Common
{
    public enum enRendarioCallType
    {
        enAsynchronousCall = 1,
        enSynchronousCall = 0
    }
}
