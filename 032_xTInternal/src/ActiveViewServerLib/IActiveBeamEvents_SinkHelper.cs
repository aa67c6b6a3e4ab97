/*
 * Acts as the COM sink for one OnActiveBeamChanged subscription and forwards the beam type to the
 * delegate stored by the event provider, ignoring the call while no delegate is set.
 */
#pragma warning disable 1591

namespace ActiveViewServerLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM instead of a
    /// generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IActiveBeamEvents_SinkHelper : IActiveBeamEvents
    {
        /// <summary>
        /// Cookie from Advise, kept here so the provider can unadvise exactly this sink.
        /// </summary>
        public int m_dwCookie;
        public IActiveBeamEvents_OnActiveBeamChangedEventHandler m_OnActiveBeamChangedDelegate;

        internal IActiveBeamEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnActiveBeamChangedDelegate = null;
        }

        public void OnActiveBeamChanged(xTInstrument.enDBBeamType A_1)
        {
            if (this.m_OnActiveBeamChangedDelegate != null)
            {
                this.m_OnActiveBeamChangedDelegate(A_1);
            }
        }
    }
}

#pragma warning restore 1591
