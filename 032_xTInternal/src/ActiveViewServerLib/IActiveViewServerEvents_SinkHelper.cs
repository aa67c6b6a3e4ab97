/*
 * Acts as the COM sink for a single OnActiveViewChanged subscription and passes the string
 * argument to the stored delegate when one is set.
 */
#pragma warning disable 1591

namespace ActiveViewServerLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ClassInterfaceType.None, COM sees only the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IActiveViewServerEvents_SinkHelper : IActiveViewServerEvents
    {
        /// <summary>
        /// Cookie assigned by Advise; the provider unadvises this sink with it.
        /// </summary>
        public int m_dwCookie;
        public IActiveViewServerEvents_OnActiveViewChangedEventHandler m_OnActiveViewChangedDelegate;

        internal IActiveViewServerEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnActiveViewChangedDelegate = null;
        }

        public void OnActiveViewChanged(string A_1)
        {
            if (this.m_OnActiveViewChangedDelegate != null)
            {
                this.m_OnActiveViewChangedDelegate(A_1);
            }
        }
    }
}

#pragma warning restore 1591
