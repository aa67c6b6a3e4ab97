/*
 * Same negative HRESULT as enIPersistData, so the value alone does not tell the two apart.
 */
namespace Common
{
    public enum enIXMLPersist
    {
        E_XMLPERSIST_INVALIDFORMAT = -2147220992
    }
}
