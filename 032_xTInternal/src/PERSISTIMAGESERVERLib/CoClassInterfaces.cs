/*
 * Lets new PersistImage() create a PersistImageClass, with both its methods and its event view.
 */
using System.Runtime.InteropServices;

namespace PERSISTIMAGESERVERLib
{
    [ComImport]
    [Guid("1AEF8DB1-72B3-483C-BAC0-F3C16ACEE13A")]
    [CoClass(typeof(PersistImageClass))]
    public interface PersistImage : PERSISTIMAGESERVERLib.IPersistImage, _IPersistImageEvents_Event
    {
    }
}
