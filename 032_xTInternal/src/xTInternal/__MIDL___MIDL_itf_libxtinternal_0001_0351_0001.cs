/*
 * Two event codes, 1 and 2; the default 0 is unnamed.
 */
namespace xTInternal
{
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0351_0001 : int
    {
        event_OnBhvUserDataChanged = 1,
        event_OnBhvUserDataInvalid = 2
    }
}
