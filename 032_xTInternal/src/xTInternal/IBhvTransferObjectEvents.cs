/*
 * Declares an IDispatch event sink for three notifications. The source calls each method by its
 * DispId (1 to 3), so those numbers, not the method names, must match what the source sends.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A990A8EF-689E-4FF8-9527-A48E005BA015"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IBhvTransferObjectEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void EvTO_StateChanged(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void EvTO_SynchronizedChanded(int nEventID, int nData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void EvTO_TransitionProgressChanged(int nEventID, int nData);
    }
}
