/*
 * Forwards each OnActiveDetectorListChanged callback from the connection point to the single
 * handler the provider stores in it. A callback arriving while the handler is null is dropped.
 */
using System.Runtime.InteropServices;
using stdole;
namespace ViewServerLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IBeamEvents_SinkHelper : IBeamEvents
    {

        public IBeamEvents_OnActiveDetectorListChangedEventHandler m_OnActiveDetectorListChangedDelegate;
        /// <summary>
        /// Cookie that Advise returned for this sink, kept so the provider can later call Unadvise
        /// with it.
        /// </summary>
        public int m_dwCookie;
        public void OnActiveDetectorListChanged()
        {

            if ((this.m_OnActiveDetectorListChangedDelegate != null))
            {
                this.m_OnActiveDetectorListChangedDelegate();
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        internal IBeamEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnActiveDetectorListChangedDelegate = null;
        }
    }
}
