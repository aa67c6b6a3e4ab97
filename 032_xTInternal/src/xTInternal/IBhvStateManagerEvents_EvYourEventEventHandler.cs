/*
 * Has the same two int parameters as EvYourEvent, and is hidden from COM.
 */
namespace xTInternal
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IBhvStateManagerEvents_EvYourEventEventHandler(int nEventID, int nData);
}
