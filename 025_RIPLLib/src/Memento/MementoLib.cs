/*
 * Declares a COM factory that turns a MementoItemCollection into an IMemento, and the imported
 * class implementing it; CreateMemento runs in the native object, not in managed code.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System;
using DynMementoLib;

namespace Memento {
    [TypeLibType(4160), ComImport]
    [Guid("96523EE6-D2D7-4472-91D7-38828E02FF12")]
    public interface IMementoFactory {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMemento CreateMemento([In, MarshalAs(UnmanagedType.Interface)] MementoItemCollection pICollection);
    }

    /// <summary>
    /// Constructing this class creates the native object named by its Guid; with no class
    /// interface, callers work through the implemented interfaces.
    /// </summary>
    [ComImport]
    [Guid("E779372C-A353-4D38-B04F-1C458658E952")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(2)]
    public class MementoFactoryClass : IMementoFactory, MementoFactory {
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IMemento CreateMemento([In][MarshalAs(UnmanagedType.Interface)] MementoItemCollection pICollection);
    }
}
