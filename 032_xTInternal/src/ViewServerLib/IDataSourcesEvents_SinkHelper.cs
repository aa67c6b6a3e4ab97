/*
 * Passes each OnItemRemoved callback's string argument to the handler held in this sink. Nothing
 * happens while no handler is set.
 */
using System.Runtime.InteropServices;
using stdole;
namespace ViewServerLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IDataSourcesEvents_SinkHelper : IDataSourcesEvents
    {

        public IDataSourcesEvents_OnItemRemovedEventHandler m_OnItemRemovedDelegate;
        /// <summary>
        /// Advise cookie identifying this sink's registration, used by the provider for Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void OnItemRemoved(string A_1)
        {

            if ((this.m_OnItemRemovedDelegate != null))
            {
                this.m_OnItemRemovedDelegate(A_1);
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        internal IDataSourcesEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnItemRemovedDelegate = null;
        }
    }
}
