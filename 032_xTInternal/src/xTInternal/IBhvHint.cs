/*
 * One vtable call that, for a given hint type, returns a module ID as a BSTR, a numeric hint ID,
 * and extra parameters as a VARIANT converted to object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("98A04336-C10B-4986-9B05-3300D750A42D")]
    public interface IBhvHint
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetHint([In] int hintType, [MarshalAs(UnmanagedType.BStr)] out string moduleID, out int hintID, [MarshalAs(UnmanagedType.Struct)] out object @params);
    }
}
