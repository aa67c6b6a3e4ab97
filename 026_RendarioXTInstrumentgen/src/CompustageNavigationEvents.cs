/*
 * Event identifiers for stage navigation notifications.
 */
using Microsoft.Win32;
using System.Runtime.InteropServices.ComTypes;

namespace Rendario.XT.Instrument.gen
{
    public enum CompustageNavigationEvents
    {
        /// <summary>
        /// Counting on from 273, the next two members take the values 274 and 275.
        /// </summary>
        event_Compustage_LinkingStateChanged = 273,
        event_Compustage_LinkingAllowedChanged,
        event_Compustage_CompucentricFlipAllowedChanged
    }
}
