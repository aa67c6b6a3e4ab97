/*
 * Handler type for item removal, which receives the removed data source's name.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IDataSourcesEvents_OnItemRemovedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Name);
}
