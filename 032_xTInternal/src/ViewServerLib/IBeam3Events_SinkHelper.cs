/*
 * Receives OnIsInLegacyModeChanged callbacks for one subscribed handler and forwards the flag to
 * it when a handler is set. The provider fills both public fields after Advise.
 */
using System.Runtime.InteropServices;
using stdole;
namespace ViewServerLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IBeam3Events_SinkHelper : IBeam3Events
    {

        public IBeam3Events_OnIsInLegacyModeChangedEventHandler m_OnIsInLegacyModeChangedDelegate;
        /// <summary>
        /// Cookie from Advise, passed to Unadvise when this sink's handler is removed. It stays 0
        /// until the provider stores it.
        /// </summary>
        public int m_dwCookie;
        public void OnIsInLegacyModeChanged(bool A_1)
        {

            if ((this.m_OnIsInLegacyModeChangedDelegate != null))
            {
                this.m_OnIsInLegacyModeChangedDelegate(A_1);
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        internal IBeam3Events_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnIsInLegacyModeChangedDelegate = null;
        }
    }
}
