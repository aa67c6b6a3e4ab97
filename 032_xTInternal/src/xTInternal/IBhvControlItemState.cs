/*
 * Gives access, through COM interop, to a native item whose integer state has a current Value and
 * a separate TargetValue set with SetTargetValue. The item also reports whether it is
 * controllable, lists its available states and answers whether each state is allowed.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("01B54B7B-07E8-4A9F-8258-0E4EC29F8F83"), ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IBhvControlItemState
    {
        [DispId(0)]
        int Value { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        /// <summary>
        /// Callers that omit CallType get enCallTypeSynchronous, because C# fills in the default
        /// value at the call site.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetValue([In] int State, [In] Common.enCallType CallType = Common.enCallType.enCallTypeSynchronous);
        [DispId(2)]
        int TargetValue { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        bool IsControllable { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        IBhvControlItemStateCollection AvailableStates { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// IndexerName turns the accessor into get_IsStateAllowed, so C# code reads it as
        /// item[state].
        /// </summary>
        [IndexerName("IsStateAllowed"), DispId(5)]
        bool this[[In] int State] { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
