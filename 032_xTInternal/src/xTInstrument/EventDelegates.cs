/*
 * Declares five handler types for IControlItemGenericModeEvents_Event events: four receive an
 * enGenericMode state and one receives an int.
 */
using System.Runtime.InteropServices;

namespace xTInstrument
{
    [ComVisible(false)]
    public delegate void IControlItemGenericModeEvents_OnValueChangedEventHandler([In] enGenericMode State);

    [ComVisible(false)]
    public delegate void IControlItemGenericModeEvents_OnTargetValueChangedEventHandler([In] enGenericMode State);

    [ComVisible(false)]
    public delegate void IControlItemGenericModeEvents_OnStateAllowedChangedEventHandler([In] enGenericMode State);

    [ComVisible(false)]
    public delegate void IControlItemGenericModeEvents_OnStateDisallowedChangedEventHandler([In] enGenericMode State);

    /// <summary>
    /// The event name _OnSynchronizedChanged already begins with an underscore, which gives this
    /// type name its double underscore.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemGenericModeEvents__OnSynchronizedChangedEventHandler([In] int Value);
}
