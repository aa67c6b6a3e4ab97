/*
 * Vtable-only COM interface for reading and setting gun landing energy and syncing related modes.
 * Methods are called by slot, so their declared order must match the native one.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace xTInternal
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("60A52E19-2CF9-4926-B441-24836A4C9960")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IBhvGunImmersionRatio
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncCathodeLensMode([In] int bCathodeLensModeOn);

        /// <summary>
        /// The flag parameters are plain ints, so the native side gets the raw value with no bool
        /// conversion. A failing HRESULT surfaces as a COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetTargetLandingEnergy([In] double dLandingEnergy, [In] Common.enCallType CallType, [In] int bDoDegauss);

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetActualLandingEnergy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetTargetLandingEnergy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetMeasuredLandingEnergy();

        /// <summary>
        /// Both limits come back through out parameters in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetLandingEnergyLimits(out double dMinimum, out double dMaximum);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncKeepMaximalImmersion([In] int bKeepMaximalImmersion, [In] Common.enCallType CallType);
    }
}
