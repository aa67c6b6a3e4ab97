/*
 * Gives access to a native object that can be made controllable or uncontrollable and asked
 * whether it is enabled.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B7D9F13A-3C09-4B90-A9DA-6D7F1E7C4612"), TypeLibType((short) 0x100), InterfaceType((short) 1)]
    public interface IBhvControllability
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakeControllable();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MakeUncontrollable();
        /// <summary>
        /// The enabled answer comes back as an int through an out parameter, not as a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetIsEnabled(out int isEnabled);
    }
}
