/*
 * Dual COM interface of a beam that returns the Beam3 object. Callers can bind through the vtable
 * or through IDispatch with dispatch ID 10.
 */
namespace ViewServerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("55B9CE78-C4E9-497A-80ED-5957BA133132"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IBeam
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Beam3 GetBeam3();
    }
}
