/*
 * Custom failure HRESULTs as negative 32-bit values. When a COM wrapper method without PreserveSig
 * gets a failing HRESULT, the runtime throws an exception whose HResult property holds that
 * number, which can be compared with these members. Members are sorted by name, not value, and the
 * values are not contiguous.
 */
namespace Common
{
    public enum enStdReturnValues
    {
        E_ASYNCHRONOUS_NOTALLOWED = -2147219435,
        E_ASYNCHRONOUS_NOTIMPL = -2147219437,
        E_CACHEDTARGETVALUE = -2147219385,
        E_CANCEL = -2147219439,
        E_CONDITIONFAILED = -2147219386,
        E_CONDITIONSNOTMET = -2147219387,
        E_CONFIGURATION = -2147219440,
        E_ERRORSTATE = -2147219388,
        E_HARDWAREFAILURE = -2147219390,
        E_INITIALIZE = -2147219392,
        E_INVALIDTARGETSTATE = -2147219402,
        E_NOINSTANCE = -2147219401,
        E_NORESOURCE = -2147219423,
        E_NOTABORTABLE = -2147219405,
        E_NOTALLOWED = -2147219404,
        E_NOTCANCELLABLE = -2147219406,
        E_NOTCONTROLLABLE = -2147219408,
        E_NOTSTARTABLE = -2147219407,
        E_OFFLINE = -2147219389,
        E_OUTOFRESOURCES = -2147219424,
        E_STATETRANSITION = -2147219403,
        E_SYNCHRONOUS_NOTALLOWED = -2147219436,
        E_SYNCHRONOUS_NOTIMPL = -2147219438,
        E_TIMEOUT = -2147219391
    }
}
