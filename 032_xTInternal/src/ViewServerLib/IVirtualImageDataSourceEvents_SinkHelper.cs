/*
 * Receives the three IVirtualImageDataSourceEvents callbacks for one subscription. The provider
 * sets only the handler field of the event that was added, so in practice each sink forwards a
 * single kind of callback. OnConnectedChanged passes its flag on, and the two paused callbacks
 * call their handlers without arguments. Any callback whose handler field is null returns without
 * effect.
 */
using System.Runtime.InteropServices;
using Imaging;
using stdole;
namespace ViewServerLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IVirtualImageDataSourceEvents_SinkHelper : IVirtualImageDataSourceEvents
    {

        /// <summary>
        /// Only one of these three handler fields is given a value by the provider for each sink,
        /// and the remove accessors compare against that field alone.
        /// </summary>
        public IVirtualImageDataSourceEvents_OnConnectedChangedEventHandler m_OnConnectedChangedDelegate;
        public IVirtualImageDataSourceEvents_OnPausedImageChangedEventHandler m_OnPausedImageChangedDelegate;
        public IVirtualImageDataSourceEvents_OnPausedMementoChangedEventHandler m_OnPausedMementoChangedDelegate;
        /// <summary>
        /// Cookie from this sink's Advise call, used by the provider's remove accessors for
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;
        public void OnConnectedChanged(bool A_1)
        {

            if ((this.m_OnConnectedChangedDelegate != null))
            {
                this.m_OnConnectedChangedDelegate(A_1);
            }
        }
        public void OnPausedImageChanged()
        {

            if ((this.m_OnPausedImageChangedDelegate != null))
            {
                this.m_OnPausedImageChangedDelegate();
            }
        }
        public void OnPausedMementoChanged()
        {

            if ((this.m_OnPausedMementoChangedDelegate != null))
            {
                this.m_OnPausedMementoChangedDelegate();
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        internal IVirtualImageDataSourceEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnConnectedChangedDelegate = null;
            m_OnPausedImageChangedDelegate = null;
            m_OnPausedMementoChangedDelegate = null;
        }
    }
}
