/*
 * Gives access to a native object that receives Sync calls carrying a data source's startable
 * value, its attached detector and its scan mode.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    [Guid("4E3C47E8-9C74-469B-BA21-97D83F6C7504"), ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IBhvDataSourceACBAction
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncDataSourceStartable([In] int Startable);
        /// <summary>
        /// SyncAttachedDetector takes no arguments, unlike the other two members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncAttachedDetector();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncScanMode([In] enScanMode ScanMode);
    }
}
