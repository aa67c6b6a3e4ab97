/*
 * A single event code, 1; the enum's default 0 is unnamed.
 */
namespace xTInternal
{
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0348_0001 : int
    {
        event_OnMicroscopeStateChanged = 1
    }
}
