/*
 * Defines three event codes, 1 to 3; zero has no name.
 */
namespace xTInternal
{
    public enum __MIDL___MIDL_itf_libxtinternal_0001_0344_0001 : int
    {
        eventTO_StateChanged = 1,
        eventTO_SynchronizedChanged = 2,
        eventTO_TransitionProgressChanged = 3
    }
}
