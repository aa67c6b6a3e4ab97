/*
 * Presents two COM source interfaces as .NET events. Each provider class handles subscribing and
 * unsubscribing.
 */
using System.Runtime.InteropServices;

namespace RawImageLayer
{
    /// <summary>
    /// The LUT source interface comes from DisplayClient, but its provider belongs to this
    /// namespace.
    /// </summary>
    [ComEventInterface(typeof(DisplayClient._ILUTEvents), typeof(_ILUTEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ILUTEvents_Event
    {
        event _ILUTEvents_OnLUTChangedEventHandler OnLUTChanged;
    }

    [ComEventInterface(typeof(_IRawImageLayerEvents), typeof(_IRawImageLayerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IRawImageLayerEvents_Event
    {
        event _IRawImageLayerEvents_OnImageChangedEventHandler OnImageChanged;
    }
}
