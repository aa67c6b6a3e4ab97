/*
 * Holds one event code, value 1; zero stays unnamed here.
 */
namespace xTInternal
{
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0350_0001 : int
    {
        event_OnBhvTestEvent = 1
    }
}
