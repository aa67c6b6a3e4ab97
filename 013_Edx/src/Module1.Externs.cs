// The rest of part 013's Module1: the native functions its files call by name and declare nowhere, and
// the native globals they read, declared like the ones beside them. The native code is not in this
// build, so none of them can be called here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// MethodImplOptions.Unmanaged marks the body as native code, and PreserveSig keeps the
    /// signature exactly as written, so the double is the method's own return value.
    /// SuppressUnmanagedCodeSecurity skips the code-access permission stack walk on each call under
    /// .NET Framework. The view arrives as a bare long, so any 64-bit value compiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double AldalixEdxLineSpectrumViewGetOffset(long p0);

    /// <summary>
    /// Pairs with AldalixEdxSpectrumViewSetDispersion: both take the view as a long first, and the
    /// setter adds the new value as a double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double AldalixEdxSpectrumViewGetDispersion(long p0);

    /// <summary>
    /// Returns nothing, so the value actually held can be checked only by reading it back through
    /// the getter above.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AldalixEdxSpectrumViewSetDispersion(long p0, double p1);

    /// <summary>
    /// Same shape as the dispersion setter above: the view as a long, then the new value as a
    /// double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void AldalixEdxSpectrumViewSetOffset(long p0, double p1);

    /// <summary>
    /// Returns an untyped pointer that must be cast, in an unsafe context, before use. The ulong
    /// argument cannot be negative: an int of -1 converted with an unchecked cast becomes
    /// 18446744073709551615.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* Allocate(ulong p0);

    /// <summary>
    /// Same signature as Allocate, so a call compiles against either name and only the name chooses
    /// which native entry runs.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* AllocateLarge(ulong p0);

    /// <summary>
    /// Takes the same LineSpectrum pointer and returns the same double pointer as HighTensionField
    /// below. C# has no const pointers, so the Const in the name is not enforced by the compiler on
    /// writes through the result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double* ConstHighTensionField(SydaLia.Spectroscopy.LineSpectrum* p0);

    /// <summary>
    /// Converts by value from SydaLia.PixelType to SydaLia.Net.PixelType. GetImageRegion returns
    /// the SydaLia type, so its result can be passed straight in.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern SydaLia.Net.PixelType ConvertRegion(SydaLia.PixelType p0);

    /// <summary>
    /// Both parameters have the same type, so swapping them still compiles; only the argument order
    /// tells the two blocks apart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void CopyConstructBlock24(NativeLayouts.NativeBlock24* p0, NativeLayouts.NativeBlock24* p1);

    /// <summary>
    /// Takes the storage pointer and a ulong; its pointer type is Record8GStorage, which no other
    /// declaration here takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeallocateRecord8G(NativeLayouts.Record8GStorage* p0, ulong p1);

    /// <summary>
    /// Takes the Win32 critical-section structure by pointer. Under Win32's rules for
    /// DeleteCriticalSection, the section must not be owned by any thread when it is deleted and
    /// must be initialised again before any further use.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// The Delete functions for EdxImage, EdxProject, EventWriter, GridSpectrumView and
    /// NativeBuffer share one shape: a pointer to an opaque block type of their own, plus a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeleteEdxImage(NativeLayouts.OpaqueBlock95* p0, uint p1);

    /// <summary>
    /// OpaqueBlock99 appears in no other signature here, so only a pointer of that exact type can
    /// be passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeleteEdxProject(NativeLayouts.OpaqueBlock99* p0, uint p1);

    /// <summary>
    /// Like the other Delete functions, it returns nothing, so the caller gets no result to check.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeleteEventWriter(NativeLayouts.OpaqueBlock84* p0, uint p1);

    /// <summary>
    /// Its block type, OpaqueBlock104, differs from the one DeleteNativeBuffer takes, so passing
    /// one's block to the other does not compile without a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeleteGridSpectrumView(NativeLayouts.OpaqueBlock104* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeleteNativeBuffer(NativeLayouts.OpaqueBlock106* p0, uint p1);

    /// <summary>
    /// Has the same pointer-plus-uint shape as the Delete functions above, but with a typed
    /// SydaLia.Spectroscopy pointer in place of an opaque block.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DeleteQuantificationOptions(SydaLia.Spectroscopy.QuantificationOptions* p0, uint p1);

    /// <summary>
    /// Takes the same AcquisitionState pointer type as gni below; the two differ only in name.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyAcquisitionState(SydaLia.AcquisitionState* p0);

    /// <summary>
    /// One of three declarations on NativeBlock24, with CopyConstructBlock24 above and gvc below.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyBlock24(NativeLayouts.NativeBlock24* p0);

    /// <summary>
    /// Takes the SydaLia.App EdxEventAcquisition, a different type from the SydaLia EdxAcquisition
    /// that grm takes, so a pointer to one does not compile as the other.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyEdxEventAcquisition(SydaLia.App.EdxEventAcquisition* p0);

    /// <summary>
    /// DestroyInvocationState01 to 29 each take the invocation_state nested in the SignalImpl type
    /// of the same number, so the compiler rejects a pointer whose number does not match the
    /// function's.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState01(boost.signals2.detail.SignalImpl01.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState02(boost.signals2.detail.SignalImpl02.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState03(boost.signals2.detail.SignalImpl03.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState04(boost.signals2.detail.SignalImpl04.invocation_state* p0);

    /// <summary>
    /// The type path requires SignalImpl05 to contain a nested type named invocation_state; a
    /// pointer to SignalImpl05 itself is rejected here and belongs to DestroySignalImpl05.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState05(boost.signals2.detail.SignalImpl05.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState06(boost.signals2.detail.SignalImpl06.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState07(boost.signals2.detail.SignalImpl07.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState08(boost.signals2.detail.SignalImpl08.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState09(boost.signals2.detail.SignalImpl09.invocation_state* p0);

    /// <summary>
    /// The three number-10 functions take three unrelated pointer types:
    /// SignalImpl10.invocation_state here, SignalDetail10 in DestroySignalDetail10, and
    /// SignalImpl10 in DestroySignalImpl10.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState10(boost.signals2.detail.SignalImpl10.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState11(boost.signals2.detail.SignalImpl11.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState12(boost.signals2.detail.SignalImpl12.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState13(boost.signals2.detail.SignalImpl13.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState14(boost.signals2.detail.SignalImpl14.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState15(boost.signals2.detail.SignalImpl15.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState16(boost.signals2.detail.SignalImpl16.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState17(boost.signals2.detail.SignalImpl17.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState18(boost.signals2.detail.SignalImpl18.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState19(boost.signals2.detail.SignalImpl19.invocation_state* p0);

    /// <summary>
    /// Like the rest of the series, it takes one pointer and returns nothing; only the number in
    /// the type separates it from its neighbours.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState20(boost.signals2.detail.SignalImpl20.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState21(boost.signals2.detail.SignalImpl21.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState22(boost.signals2.detail.SignalImpl22.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState23(boost.signals2.detail.SignalImpl23.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState24(boost.signals2.detail.SignalImpl24.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState25(boost.signals2.detail.SignalImpl25.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState26(boost.signals2.detail.SignalImpl26.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState27(boost.signals2.detail.SignalImpl27.invocation_state* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState28(boost.signals2.detail.SignalImpl28.invocation_state* p0);

    /// <summary>
    /// Last of the invocation_state series, which runs 01 to 29 without a gap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyInvocationState29(boost.signals2.detail.SignalImpl29.invocation_state* p0);

    /// <summary>
    /// DestroySignalDetail01 to 29 each pair a pointer to the SignalDetail of the same number with
    /// an int passed by value. SignalDetail types sit directly in boost.signals2.detail, not nested
    /// in a SignalImpl.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail01(boost.signals2.detail.SignalDetail01* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail02(boost.signals2.detail.SignalDetail02* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail03(boost.signals2.detail.SignalDetail03* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail04(boost.signals2.detail.SignalDetail04* p0, int p1);

    /// <summary>
    /// The int is a plain value argument, so any int compiles; only the pointer is type-checked
    /// against the number 05.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail05(boost.signals2.detail.SignalDetail05* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail06(boost.signals2.detail.SignalDetail06* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail07(boost.signals2.detail.SignalDetail07* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail08(boost.signals2.detail.SignalDetail08* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail09(boost.signals2.detail.SignalDetail09* p0, int p1);

    /// <summary>
    /// A pointer to SignalImpl10 or to its invocation_state does not compile here; this takes only
    /// SignalDetail10.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail10(boost.signals2.detail.SignalDetail10* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail11(boost.signals2.detail.SignalDetail11* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail12(boost.signals2.detail.SignalDetail12* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail13(boost.signals2.detail.SignalDetail13* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail14(boost.signals2.detail.SignalDetail14* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail15(boost.signals2.detail.SignalDetail15* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail16(boost.signals2.detail.SignalDetail16* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail17(boost.signals2.detail.SignalDetail17* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail18(boost.signals2.detail.SignalDetail18* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail19(boost.signals2.detail.SignalDetail19* p0, int p1);

    /// <summary>
    /// Same two-argument shape as every other SignalDetail function; the number in the name and in
    /// the type agree.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail20(boost.signals2.detail.SignalDetail20* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail21(boost.signals2.detail.SignalDetail21* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail22(boost.signals2.detail.SignalDetail22* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail23(boost.signals2.detail.SignalDetail23* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail24(boost.signals2.detail.SignalDetail24* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail25(boost.signals2.detail.SignalDetail25* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail26(boost.signals2.detail.SignalDetail26* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail27(boost.signals2.detail.SignalDetail27* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail28(boost.signals2.detail.SignalDetail28* p0, int p1);

    /// <summary>
    /// Last of the SignalDetail series, 01 to 29 without a gap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalDetail29(boost.signals2.detail.SignalDetail29* p0, int p1);

    /// <summary>
    /// DestroySignalImpl01 to 29 take the SignalImpl type itself, with no extra argument, unlike
    /// the SignalDetail series, which adds an int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl01(boost.signals2.detail.SignalImpl01* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl02(boost.signals2.detail.SignalImpl02* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl03(boost.signals2.detail.SignalImpl03* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl04(boost.signals2.detail.SignalImpl04* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl05(boost.signals2.detail.SignalImpl05* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl06(boost.signals2.detail.SignalImpl06* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl07(boost.signals2.detail.SignalImpl07* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl08(boost.signals2.detail.SignalImpl08* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl09(boost.signals2.detail.SignalImpl09* p0);

    /// <summary>
    /// Takes SignalImpl10 directly; DestroyInvocationState10 takes the type nested inside it, so
    /// one pointer cannot serve both.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl10(boost.signals2.detail.SignalImpl10* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl11(boost.signals2.detail.SignalImpl11* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl12(boost.signals2.detail.SignalImpl12* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl13(boost.signals2.detail.SignalImpl13* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl14(boost.signals2.detail.SignalImpl14* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl15(boost.signals2.detail.SignalImpl15* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl16(boost.signals2.detail.SignalImpl16* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl17(boost.signals2.detail.SignalImpl17* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl18(boost.signals2.detail.SignalImpl18* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl19(boost.signals2.detail.SignalImpl19* p0);

    /// <summary>
    /// Single-pointer shape, the same as the rest of the SignalImpl series.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl20(boost.signals2.detail.SignalImpl20* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl21(boost.signals2.detail.SignalImpl21* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl22(boost.signals2.detail.SignalImpl22* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl23(boost.signals2.detail.SignalImpl23* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl24(boost.signals2.detail.SignalImpl24* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl25(boost.signals2.detail.SignalImpl25* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl26(boost.signals2.detail.SignalImpl26* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl27(boost.signals2.detail.SignalImpl27* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl28(boost.signals2.detail.SignalImpl28* p0);

    /// <summary>
    /// Last of the SignalImpl series, 01 to 29 without a gap.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroySignalImpl29(boost.signals2.detail.SignalImpl29* p0);

    /// <summary>
    /// Takes StdRecord99, which is outside the numbered run that follows; gqh below takes the same
    /// StdRecord99 pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord(NativeLayouts.StdRecord99* p0);

    /// <summary>
    /// DestroyStdRecord30 and 34 to 62 each take the StdRecord of their own number; records 31, 32
    /// and 33 are taken instead by gim, gil and gxu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord30(NativeLayouts.StdRecord30* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord34(NativeLayouts.StdRecord34* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord35(NativeLayouts.StdRecord35* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord36(NativeLayouts.StdRecord36* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord37(NativeLayouts.StdRecord37* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord38(NativeLayouts.StdRecord38* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord39(NativeLayouts.StdRecord39* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord40(NativeLayouts.StdRecord40* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord41(NativeLayouts.StdRecord41* p0);

    /// <summary>
    /// Takes only StdRecord42; the compiler rejects a pointer to any other numbered record.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord42(NativeLayouts.StdRecord42* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord43(NativeLayouts.StdRecord43* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord44(NativeLayouts.StdRecord44* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord45(NativeLayouts.StdRecord45* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord46(NativeLayouts.StdRecord46* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord47(NativeLayouts.StdRecord47* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord48(NativeLayouts.StdRecord48* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord49(NativeLayouts.StdRecord49* p0);

    /// <summary>
    /// Same one-pointer, no-result shape as the rest of the run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord50(NativeLayouts.StdRecord50* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord51(NativeLayouts.StdRecord51* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord52(NativeLayouts.StdRecord52* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord53(NativeLayouts.StdRecord53* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord54(NativeLayouts.StdRecord54* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord55(NativeLayouts.StdRecord55* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord56(NativeLayouts.StdRecord56* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord57(NativeLayouts.StdRecord57* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord58(NativeLayouts.StdRecord58* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord59(NativeLayouts.StdRecord59* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord60(NativeLayouts.StdRecord60* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord61(NativeLayouts.StdRecord61* p0);

    /// <summary>
    /// Last of the run; StdRecord62 is the highest-numbered StdRecord type in these declarations.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void DestroyStdRecord62(NativeLayouts.StdRecord62* p0);

    /// <summary>
    /// Converts by value from the SydaLia.Spectroscopy Element to the SydaLia.Net.Edx Element; gki
    /// declares the opposite direction.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern SydaLia.Net.Edx.Element FromNative(SydaLia.Spectroscopy.Element p0);

    /// <summary>
    /// Unlike GetEdxAcquisitionViewSize below, this takes an int after the view pointer; both
    /// return int.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEdxAcquisitionViewCount(SydaLia.EdxAcquisitionView* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetEdxAcquisitionViewSize(SydaLia.EdxAcquisitionView* p0);

    /// <summary>
    /// The image queries below all take a ConstImageRef pointer. This one returns void*, which must
    /// be cast to a typed pointer in an unsafe context before it can be read.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* GetImageAddress(SydaLia.ConstImageRef* p0);

    /// <summary>
    /// GetImageData, GetImageEncoding, GetImageGeometry and GetImageLayout each return a plain int,
    /// so the compiler cannot tell their results apart, and mixing them up still compiles.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetImageData(SydaLia.ConstImageRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetImageEncoding(SydaLia.ConstImageRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetImageGeometry(SydaLia.ConstImageRef* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern int GetImageLayout(SydaLia.ConstImageRef* p0);

    /// <summary>
    /// Returns SydaLia.PixelType, the input type of ConvertRegion, so GetImageRegion followed by
    /// ConvertRegion yields a SydaLia.Net.PixelType.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern SydaLia.PixelType GetImageRegion(SydaLia.ConstImageRef* p0);

    /// <summary>
    /// The line dispersion and offset functions act on a LineSpectrum pointer, while the view
    /// functions act on a long. A pointer does not convert implicitly to long, so picking the wrong
    /// family fails to compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double GetLineDispersion(SydaLia.Spectroscopy.LineSpectrum* p0);

    /// <summary>
    /// Reads the value that SetLineOffset below writes, on the same LineSpectrum pointer type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double GetLineOffset(SydaLia.Spectroscopy.LineSpectrum* p0);

    /// <summary>
    /// Same long-handle shape as AldalixEdxSpectrumViewGetDispersion; both accept any long, so only
    /// the name picks the native entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double GetViewDispersion(long p0);

    /// <summary>
    /// Reads the value SetViewOffset writes; both take the view as a long.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double GetViewOffset(long p0);

    /// <summary>
    /// Returns a double pointer. Indexing it as p[i] reads or writes native memory with no bounds
    /// check, and a pointer carries no length, so the number of valid doubles has to come from
    /// another source.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern double* HighTensionField(SydaLia.Spectroscopy.LineSpectrum* p0);

    /// <summary>
    /// The U1 return marshalling reads the result as one byte: 0 gives false and any other value
    /// gives true. Both cursor parameters have the same type, so their order is not checked by the
    /// compiler.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe extern bool MoveElementCursor(NativeLayouts.ElementCursor* p0, NativeLayouts.ElementCursor* p1);

    /// <summary>
    /// Source and destination share one type; as with CopyConstructBlock24, swapping them compiles,
    /// so the argument order is the only thing that tells them apart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuantificationResultCopy(SydaLia.Spectroscopy.QuantificationResult* p0, SydaLia.Spectroscopy.QuantificationResult* p1);

    /// <summary>
    /// Takes one QuantificationResult pointer, the same type that QuantificationResultCopy writes
    /// into.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void QuantificationResultDestroy(SydaLia.Spectroscopy.QuantificationResult* p0);

    /// <summary>
    /// Returns nothing; the value held afterwards can be read back with GetLineDispersion.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetLineDispersion(SydaLia.Spectroscopy.LineSpectrum* p0, double p1);

    /// <summary>
    /// Returns nothing; the value held afterwards can be read back with GetLineOffset.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void SetLineOffset(SydaLia.Spectroscopy.LineSpectrum* p0, double p1);

    /// <summary>
    /// Takes the view as a long, like GetViewDispersion, with the new value as a double.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetViewDispersion(long p0, double p1);

    /// <summary>
    /// Mirrors SetViewDispersion for the offset; no result is returned.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void SetViewOffset(long p0, double p1);

    /// <summary>
    /// Takes nothing and returns void. Without a DoesNotReturn attribute the compiler treats code
    /// after a call to it as reachable.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowAllocationTooLarge();

    /// <summary>
    /// abort is not a C# keyword, so it can name a method. As with ThrowAllocationTooLarge, the
    /// compiler assumes the call returns.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    /// <summary>
    /// delete is not a C# keyword either. Its void* parameter accepts any pointer type through the
    /// implicit conversion to void*, plus a ulong, the same shape as DeallocateRecord8G but
    /// untyped.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void delete(void* p0, ulong p1);

    /// <summary>
    /// Declared with no parameters and no result, the same shape as ThrowAllocationTooLarge and
    /// abort.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void gbn();

    /// <summary>
    /// Takes a single ulong and returns nothing. An int variable needs an explicit cast to reach
    /// it, while a non-negative int constant such as 5 converts implicitly.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void gch(ulong p0);

    /// <summary>
    /// Takes StdRecord98, a type used by no other declaration here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gej(NativeLayouts.StdRecord98* p0);

    /// <summary>
    /// The Record24 functions each take one lettered Record24 type: gel A, gnm C, gez D, hqt E, hqu
    /// F, hqv G, hqs H, gem I, hai J, haj K, gks L, hak M, glu N, hqr O, hqx P, gnn Q and gpk S. No
    /// two share a type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gel(NativeLayouts.Record24A* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gem(NativeLayouts.Record24I* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gez(NativeLayouts.Record24D* p0);

    /// <summary>
    /// Same signature as Allocate and AllocateLarge: a ulong in, an untyped pointer out.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void* ggb(ulong p0);

    /// <summary>
    /// gha is overloaded. gha(5) picks this ulong form through constant conversion, and gha(null)
    /// picks the ElementVector pointer form, since null converts to any pointer type but not to
    /// ulong.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void gha(ulong p0);

    /// <summary>
    /// The pointer overload; an ElementVector* argument can bind only here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gha(NativeLayouts.ElementVector* p0);

    /// <summary>
    /// Takes an IntVector pointer, a separate type from gha's ElementVector, so the two do not
    /// accept each other's argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ghb(NativeLayouts.IntVector* p0);

    /// <summary>
    /// ghm, ghn, gnz, gvs and gxn each pair a Blob16 type with one allocator type: 70 with
    /// Block40Allocator, 69 with Block64Allocator, 68 and 67 with allocators named after
    /// themselves, and 71 with Blob152Allocator. A wrong pairing does not compile.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ghm(NativeLayouts.Blob16_70* p0, NativeLayouts.Block40Allocator* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ghn(NativeLayouts.Blob16_69* p0, NativeLayouts.Block64Allocator* p1);

    /// <summary>
    /// Returns a long from a Block40Allocator pointer, the allocator type that ghm takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long ghq(NativeLayouts.Block40Allocator* p0);

    /// <summary>
    /// The Block64Allocator counterpart of ghq, for the allocator type that ghn takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern long ghr(NativeLayouts.Block64Allocator* p0);

    /// <summary>
    /// gil, gim and gxu take StdRecord32, 31 and 33, the three numbers the DestroyStdRecord run
    /// skips.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gil(NativeLayouts.StdRecord32* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gim(NativeLayouts.StdRecord31* p0);

    /// <summary>
    /// The reverse signature of FromNative: SydaLia.Net.Edx.Element in,
    /// SydaLia.Spectroscopy.Element out, both by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern SydaLia.Spectroscopy.Element gki(SydaLia.Net.Edx.Element p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gks(NativeLayouts.Record24L* p0);

    /// <summary>
    /// gku takes TrackedWeakPtr and gkv takes TrackedWeakVoidPtr, two distinct boost types, so a
    /// pointer to one cannot be passed to the other without a cast.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gku(boost.TrackedWeakPtr* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gkv(boost.TrackedWeakVoidPtr* p0);

    /// <summary>
    /// Takes boost.OpaqueBlock40Slot13, which no other declaration here uses.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gls(boost.OpaqueBlock40Slot13* p0);

    /// <summary>
    /// Takes boost.SlotStorage, a type of its own, distinct from the signals2 types above.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void glt(boost.SlotStorage* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void glu(NativeLayouts.Record24N* p0);

    /// <summary>
    /// Pairs a foreign_void_weak_ptr pointer with a uint, the same pointer-plus-uint shape as the
    /// Delete functions near the top.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gmo(boost.signals2.detail.foreign_void_weak_ptr* p0, uint p1);

    /// <summary>
    /// Shares the AcquisitionState pointer type with DestroyAcquisitionState.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gni(SydaLia.AcquisitionState* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gnm(NativeLayouts.Record24C* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gnn(NativeLayouts.Record24Q* p0);

    /// <summary>
    /// Blob16_68 pairs only with Blob16_68Allocator; a Block40Allocator or Block64Allocator pointer
    /// is rejected here.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gnz(NativeLayouts.Blob16_68* p0, NativeLayouts.Blob16_68Allocator* p1);

    /// <summary>
    /// gpk is overloaded like gha: a non-negative int constant picks this ulong form, and a
    /// Record24S pointer or null picks the next one.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void gpk(ulong p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gpk(NativeLayouts.Record24S* p0);

    /// <summary>
    /// Has only this ulong form; unlike gha and gpk, it has no pointer overload.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void gpl(ulong p0);

    /// <summary>
    /// Takes StdRecord99, the same type as DestroyStdRecord.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gqh(NativeLayouts.StdRecord99* p0);

    /// <summary>
    /// Takes an EdxAcquisition pointer and a uint. EdxAcquisition sits in SydaLia, not in
    /// SydaLia.App like the type DestroyEdxEventAcquisition takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void grm(SydaLia.EdxAcquisition* p0, uint p1);

    /// <summary>
    /// One of four declarations on GridSpectrum, with mgi, mgj and mgk, and the only one of them
    /// that returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void guy(SydaLia.Spectroscopy.GridSpectrum* p0);

    /// <summary>
    /// The third NativeBlock24 declaration, beside CopyConstructBlock24 and DestroyBlock24.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gvc(NativeLayouts.NativeBlock24* p0);

    /// <summary>
    /// Blob16_67 pairs only with Blob16_67Allocator, the same one-to-one pairing as gnz.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gvs(NativeLayouts.Blob16_67* p0, NativeLayouts.Blob16_67Allocator* p1);

    /// <summary>
    /// Takes LineSpectrum, the type shared by the line dispersion and offset functions, both
    /// high-tension field functions, mht and mhu.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gwf(SydaLia.Spectroscopy.LineSpectrum* p0);

    /// <summary>
    /// The only declaration that takes Blob152Allocator, paired with Blob16_71.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gxn(NativeLayouts.Blob16_71* p0, NativeLayouts.Blob152Allocator* p1);

    /// <summary>
    /// Takes StdRecord33, the last of the three records outside the DestroyStdRecord run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void gxu(NativeLayouts.StdRecord33* p0);

    /// <summary>
    /// Takes only Record24J; hai, haj and hak take J, K and M in turn.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void hai(NativeLayouts.Record24J* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void haj(NativeLayouts.Record24K* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void hak(NativeLayouts.Record24M* p0);

    /// <summary>
    /// hqr, hqs, hqt, hqu, hqv and hqx take Record24 O, H, E, F, G and P; the letters do not follow
    /// the name order.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void hqr(NativeLayouts.Record24O* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void hqs(NativeLayouts.Record24H* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void hqt(NativeLayouts.Record24E* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void hqu(NativeLayouts.Record24F* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void hqv(NativeLayouts.Record24G* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void hqx(NativeLayouts.Record24P* p0);

    /// <summary>
    /// iir to ily take AuxRecord01 to 18 in order, one function for each record type; the names
    /// rise alphabetically as the numbers rise.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void iir(NativeLayouts.AuxRecord01* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void iiw(NativeLayouts.AuxRecord02* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ijb(NativeLayouts.AuxRecord03* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ijg(NativeLayouts.AuxRecord04* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ijl(NativeLayouts.AuxRecord05* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ijq(NativeLayouts.AuxRecord06* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ijv(NativeLayouts.AuxRecord07* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ika(NativeLayouts.AuxRecord08* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ikf(NativeLayouts.AuxRecord09* p0);

    /// <summary>
    /// Takes AuxRecord10, the tenth of the eighteen.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ikk(NativeLayouts.AuxRecord10* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ikp(NativeLayouts.AuxRecord11* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void iku(NativeLayouts.AuxRecord12* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ikz(NativeLayouts.AuxRecord13* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ile(NativeLayouts.AuxRecord14* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ilj(NativeLayouts.AuxRecord15* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ilo(NativeLayouts.AuxRecord16* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ilt(NativeLayouts.AuxRecord17* p0);

    /// <summary>
    /// Last of the AuxRecord functions; AuxRecord18 is the highest number in the run.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void ily(NativeLayouts.AuxRecord18* p0);

    /// <summary>
    /// Takes a pointer to SydaLia.Spectroscopy.Element, while FromNative and miy take that type by
    /// value.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void mdy(SydaLia.Spectroscopy.Element* p0);

    /// <summary>
    /// mgi, mgj and mgk read a GridSpectrum and return ulong. Storing the result in an int needs an
    /// explicit cast, and a checked cast throws OverflowException for any value above 2147483647.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ulong mgi(SydaLia.Spectroscopy.GridSpectrum* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ulong mgj(SydaLia.Spectroscopy.GridSpectrum* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ulong mgk(SydaLia.Spectroscopy.GridSpectrum* p0);

    /// <summary>
    /// mht and mhu are the LineSpectrum counterparts of mgi, mgj and mgk, with the same ulong
    /// result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ulong mht(SydaLia.Spectroscopy.LineSpectrum* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern ulong mhu(SydaLia.Spectroscopy.LineSpectrum* p0);

    /// <summary>
    /// Takes an Oxide pointer, an Element by value and two ints. The Element is the
    /// SydaLia.Spectroscopy one, so a SydaLia.Net.Edx Element has to be converted, for example with
    /// gki, before it is passed.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static unsafe extern void miy(SydaLia.Spectroscopy.Oxide* p0, SydaLia.Spectroscopy.Element p1, int p2, int p3);
}
