/*
 * Receives IElementMapColoringModeConfigEvents callbacks from a COM source and forwards each one
 * to the delegate stored for it. The event provider creates one helper per added handler and sets
 * its cookie and one delegate field.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    /// <summary>
    /// ClassInterface None exposes only the event interface to COM, and FHidden hides the type in
    /// type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IElementMapColoringModeConfigEvents_SinkHelper :
        IElementMapColoringModeConfigEvents
    {
        // Storage for our delegates for this instance

        public int m_dwCookie;
        public IElementMapColoringModeConfigEvents_AnalysisConfigChangedEventHandler m_AnalysisConfigChangedDelegate;
        public IElementMapColoringModeConfigEvents_ColorConfigChangedEventHandler m_ColorConfigChangedDelegate;

        internal IElementMapColoringModeConfigEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AnalysisConfigChangedDelegate = null;
            m_ColorConfigChangedDelegate = null;
        }

        public void AnalysisConfigChanged()
        {
            // For a helper that was created for the other event this field stays null, so the
            // callback is dropped.
            if (m_AnalysisConfigChangedDelegate!=null)
            {
                // dispatch the event to the user
                m_AnalysisConfigChangedDelegate();
                return;
            }
        }

        public void ColorConfigChanged()
        {
            if (m_ColorConfigChangedDelegate!=null)
            {
                // dispatch the event to the user
                m_ColorConfigChangedDelegate();
                return;
            }
        }
    }
}
