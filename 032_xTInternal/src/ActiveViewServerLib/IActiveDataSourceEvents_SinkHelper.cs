/*
 * Serves as the COM sink for one OnActiveDataSourceChanged subscription, passing the object
 * argument unchanged to the delegate the provider stored, and doing nothing if that delegate is
 * null.
 */
#pragma warning disable 1591

namespace ActiveViewServerLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None makes COM see only the implemented event interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IActiveDataSourceEvents_SinkHelper : IActiveDataSourceEvents
    {
        /// <summary>
        /// The cookie from Advise, which the provider passes to Unadvise when this handler is
        /// removed.
        /// </summary>
        public int m_dwCookie;
        public IActiveDataSourceEvents_OnActiveDataSourceChangedEventHandler m_OnActiveDataSourceChangedDelegate;

        internal IActiveDataSourceEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnActiveDataSourceChangedDelegate = null;
        }

        public void OnActiveDataSourceChanged(object A_1)
        {
            if (this.m_OnActiveDataSourceChangedDelegate != null)
            {
                this.m_OnActiveDataSourceChangedDelegate(A_1);
            }
        }
    }
}

#pragma warning restore 1591
