/*
 * Handler type for data source additions, which receives the new source's name and type.
 */
namespace ViewServerLib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IViewEvents_OnDatasourceAddedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] enDataSourceType DataSourceType);
}
