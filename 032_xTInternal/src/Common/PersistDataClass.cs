/*
 * Wraps a COM object whose Save and Load take no arguments, so where data is written or read from
 * is decided entirely on the native side.
 */
namespace Common
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("14213FD4-D278-4CBF-BC7D-13921BFAFE00"), ClassInterface((short) 0), ComImport]
    public class PersistDataClass : IPersistData, PersistData
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Load();
    }
}
