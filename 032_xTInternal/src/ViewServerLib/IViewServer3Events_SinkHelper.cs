/*
 * Dispatches the three IViewServer3Events callbacks to separate handler fields, each receiving the
 * callback's string argument. A sink can have only some handlers set: a callback whose handler is
 * null returns without doing anything. Together with the handlers, the sink holds the cookie of
 * its connection-point registration.
 */
using System.Runtime.InteropServices;
using Imaging;
using stdole;
namespace ViewServerLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IViewServer3Events_SinkHelper : IViewServer3Events
    {

        /// <summary>
        /// Each of these three handler fields is checked independently, so setting one leaves the
        /// other two callbacks ignored.
        /// </summary>
        public IViewServer3Events_OnActiveViewNameChangedEventHandler m_OnActiveViewNameChangedDelegate;
        public IViewServer3Events_OnNewViewCreatedEventHandler m_OnNewViewCreatedDelegate;
        public IViewServer3Events_OnViewRemovedEventHandler m_OnViewRemovedDelegate;
        /// <summary>
        /// Cookie of this sink's Advise registration, 0 after construction until it is stored.
        /// </summary>
        public int m_dwCookie;
        public void OnActiveViewNameChanged(string A_1)
        {

            if ((this.m_OnActiveViewNameChangedDelegate != null))
            {
                this.m_OnActiveViewNameChangedDelegate(A_1);
            }
        }
        public void OnNewViewCreated(string A_1)
        {

            if ((this.m_OnNewViewCreatedDelegate != null))
            {
                this.m_OnNewViewCreatedDelegate(A_1);
            }
        }
        public void OnViewRemoved(string A_1)
        {

            if ((this.m_OnViewRemovedDelegate != null))
            {
                this.m_OnViewRemovedDelegate(A_1);
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        internal IViewServer3Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnActiveViewNameChangedDelegate = null;
            m_OnNewViewCreatedDelegate = null;
            m_OnViewRemovedDelegate = null;
        }
    }
}
