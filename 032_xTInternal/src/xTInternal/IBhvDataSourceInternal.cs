/*
 * Gives access to an internal side of a data source that leads back to its IBhvDataSource and
 * accepts Sync calls that set its enDataSourceState and an integer UhrAndISPI state.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    [ComImport, TypeLibType((short) 0x100), Guid("8C890563-292F-4D6F-A5FC-284DBB1A9646"), InterfaceType((short) 1)]
    public interface IBhvDataSourceInternal
    {
        [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IBhvDataSource GetParentInterface();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncSetState([In] enDataSourceState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncUhrAndISPIState([In] int State);
    }
}
