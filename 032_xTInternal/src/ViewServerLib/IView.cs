/*
 * Dual COM interface of a view that creates a data source from a BSTR name and an enDataSourceType
 * and returns it as an IDataSource interface. DefaultMember marks Name as the default member.
 */
namespace ViewServerLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Name"), ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), Guid("128DEB6C-CB87-47E5-BCAB-69773E869E1C")]
    public interface IView
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        IDataSource CreateDatasource([MarshalAs(UnmanagedType.BStr), In] string Name, [In] enDataSourceType DataSourceType);
    }
}
