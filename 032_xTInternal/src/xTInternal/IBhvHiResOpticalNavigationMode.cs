/*
 * Vtable-only COM interface holding a navigation mode property, plus two alignment calls that take
 * a step number and a width value.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("19655CBB-D201-47A6-A16F-836625E83DEA")]
    public interface IBhvHiResOpticalNavigationMode
    {
        /// <summary>
        /// On a vtable interface the getter and setter occupy consecutive slots in declared order,
        /// and the DispId is not used to dispatch them.
        /// </summary>
        [DispId(1610678272)]
        xTInstrument.enHiResOpticalNavigationMode HiResOpticalNavigationMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlignmentPostProcessing([In] int nStep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AlignmentSetHFW([In] double dHFW);
    }
}
