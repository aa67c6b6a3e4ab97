/*
 * Vtable-only COM interface for adding load-lock message entries by index, optionally with
 * sequence and action names, and for adding entries that can later be retracted by ID.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [Guid("D6A4352B-31B1-4B12-BD9E-0C25FFE84DAC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvLoadLockMessage
    {
        /// <summary>
        /// UnmanagedType.Error types the index as an HRESULT in the type library, while the 32-bit
        /// value itself passes unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMessageEntry([In] [MarshalAs(UnmanagedType.Error)] int MessageIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMessageEntryWithInfo([In] [MarshalAs(UnmanagedType.Error)] int MessageIndex, [In] [MarshalAs(UnmanagedType.BStr)] string sequencename, [In] [MarshalAs(UnmanagedType.BStr)] string actionName);

        /// <summary>
        /// Unlike the other add calls, this one returns an int ID through an out parameter,
        /// matching the int that RetractMessageEntry accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddMessageRetractableEntry([In] [MarshalAs(UnmanagedType.Error)] int MessageIndex, out int MessageId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RetractMessageEntry([In] int MessageId);
    }
}
