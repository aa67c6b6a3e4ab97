/*
 * Failure HRESULT for data of an invalid format; enIXMLPersist uses the same number.
 */
namespace Common
{
    public enum enIPersistData
    {
        E_PERSITDATA_INVALIDFORMAT = -2147220992
    }
}
