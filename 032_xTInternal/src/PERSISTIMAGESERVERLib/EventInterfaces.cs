using System.Runtime.InteropServices;

namespace PERSISTIMAGESERVERLib
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IPersistImageEvents_Event
    {
    }
}
