/*
 * Same values as enAccessType under shorter names: ReadWrite 3 is Read 1 OR Write 2.
 */
namespace Common
{
    public enum enRendarioAccessType
    {
        enRead = 1,
        enReadWrite = 3,
        enUndefined = -1,
        enWrite = 2
    }
}
