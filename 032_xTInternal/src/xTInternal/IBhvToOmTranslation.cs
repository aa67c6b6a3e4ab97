/*
 * Declares a vtable-based COM interface that sets and reads a path string, marshaled as a BSTR in
 * both directions.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("88FBFFF0-DBA8-404C-BD17-84BDE8A33FB0"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvToOmTranslation
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetObjectmodelPath([In, MarshalAs(UnmanagedType.BStr)] string Path);
        /// <summary>
        /// The marshaler copies the returned BSTR into a managed string and then frees it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)]
        string GetObjectmodelPath();
    }
}
