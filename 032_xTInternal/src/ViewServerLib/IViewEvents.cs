/*
 * Dispinterface through which a view reports a newly added data source. OnDatasourceAdded, at
 * dispatch ID 1, passes the source's name as a BSTR along with its enDataSourceType.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("46AC5FF4-10AD-4538-8350-DD4491DEE3CC"), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IViewEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDatasourceAdded([MarshalAs(UnmanagedType.BStr), In] string Name, [In] enDataSourceType DataSourceType);
    }
}
