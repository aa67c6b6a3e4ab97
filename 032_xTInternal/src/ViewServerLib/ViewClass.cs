/*
 * Binds the COM class ViewClass, which implements the View interfaces and raises IViewEvents, and
 * declares its CreateDatasource call.
 */
namespace ViewServerLib
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    [ComImport, Guid("F81A8051-1C7E-4B41-86D0-7503CD60259A"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ViewServerLib.IViewEvents\0"), DefaultMember("Name")]
    public partial class ViewClass : IView, View, IViewEvents_Event
    {
        /// <summary>
        /// Takes a name and a kind, enDataSourceTypeDualBeam or enDataSourceTypePatterning, and
        /// returns the new source as an IDataSource interface pointer.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IDataSource CreateDatasource([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] enDataSourceType DataSourceType);
    }
}
