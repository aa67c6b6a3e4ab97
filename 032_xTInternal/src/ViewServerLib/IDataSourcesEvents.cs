/*
 * Dispinterface raised when a data source is removed. The server calls OnItemRemoved by dispatch
 * ID 1 with the removed item's name as a BSTR.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0255A4BB-F45D-4894-B9B7-1EC7C440D079"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport]
    public interface IDataSourcesEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnItemRemoved([MarshalAs(UnmanagedType.BStr), In] string Name);
    }
}
