/*
 * Declares a vtable-based COM interface with three operations: set a state, resynchronize, and
 * switch to simulation mode. None returns a value, and failures raise exceptions.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComImport, Guid("4631EF27-C382-4442-A09B-514AA188CC83"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvTransferObjectTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetState([In] enTransferObjectState eState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Resynchronize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSimulationMode();
    }
}
