// The rest of part 036's Module1: the native functions its files call by name and declare nowhere, and
// the native globals they read, declared like the ones beside them. The native code is not in this
// build, so none of them can be called here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Every field here carries FixedAddressValueType, which keeps the static field at one address
    /// for its whole lifetime, so a pointer taken to it stays valid across garbage collections.
    /// This one is an unsigned 64-bit value declared beside the two function-pointer fields with
    /// the same app-domain suffix.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// The type is a pointer to function pointers that take no arguments and return nothing.
    /// Pointer arithmetic on it therefore moves one whole slot per step, which is 8 bytes in a
    /// 64-bit process.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// This has the same type as the field above. In C#, subtracting two pointers of this type
    /// gives a count of slots, not bytes: two addresses 24 bytes apart give 3 in a 64-bit process.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// This is a signed 32-bit value. Because its address is fixed, code may keep a pointer to it
    /// across calls.
    /// </summary>
    [FixedAddressValueType]
    internal static int fgs;

    /// <summary>
    /// Together, fhj, fhk and fhn repeat the pointer, ulong and pointer types of the three
    /// app-domain fields above, in that order.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* fhj;

    [FixedAddressValueType]
    internal static ulong fhk;

    [FixedAddressValueType]
    internal unsafe static delegate*<void>* fhn;

    /// <summary>
    /// The type is untyped void*, so C# cannot dereference it as is. Every use needs a cast to a
    /// concrete pointer type first.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* HeapHandle;

    /// <summary>
    /// The declaration adds no volatile marker or locking. Any atomic update must come from the
    /// caller, for example Interlocked.Increment(ref LockCount).
    /// </summary>
    [FixedAddressValueType]
    internal static int LockCount;

    /// <summary>
    /// Every method from here on has MethodImplOptions.Unmanaged, so the runtime expects its body
    /// in native code and the extern has no C# body. PreserveSig keeps the signature exactly as
    /// written, with no rewriting of a returned status into an exception.
    /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk. The @ prefix lets the
    /// keyword new serve as the name. This method takes a ulong and returns an untyped pointer that
    /// must be cast before use.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(ulong p0);

    /// <summary>
    /// This and the next two take an element pointer and a uint. Only the address is passed, so the
    /// object must not move during the call, which holds for native memory or a fixed block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteAsbestFilterInfo(SydaLia.App.AsbestFilterInfo* p0, uint p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteAsbestosFiberEdxConcentrations(SydaLia.App.AsbestosFiberEdxConcentrations* p0, uint p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteImageFieldImage(SydaLia.App.ImageFieldImage* p0, uint p1);

    /// <summary>
    /// This takes the pointer alone, unlike the Delete calls above, which add a uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DestroyAsbestFiberData(SydaLia.App.AsbestFiberData* p0);

    /// <summary>
    /// This takes an untyped pointer and returns a pointer to function pointers, the same type as
    /// the function-pointer fields above, so the result can be stored in them without a cast.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern delegate*<void>* EncodePointer(void* p0);

    /// <summary>
    /// The scanner calls all take the scanner by pointer as their first argument. This getter
    /// returns double, the same type its setter below accepts, so a value read here can be written
    /// back unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetAsbestDetectionDisplaySize(SydaLia.App.AsbestDetectionScanner* p0);

    /// <summary>
    /// This returns int to match the magnification setter's int parameter. A double would need an
    /// explicit cast; round below is the one member here that turns a double into an int.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetAsbestDetectionMagnification(SydaLia.App.AsbestDetectionScanner* p0);

    /// <summary>
    /// This mixes a native pointer with a managed Exception. The exception travels as an object
    /// reference, not an address, so it needs no fixed block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void HandleUnloadFailure(h.LanguageSupport* p0, Exception p1);

    /// <summary>
    /// UnmanagedType.U1 reads the returned bool as a single byte, with zero as false and any other
    /// value as true. Without it, bool would use the default four-byte BOOL.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal unsafe static extern bool IsAsbestDetectionScannerRunning(SydaLia.App.AsbestDetectionScanner* p0);

    /// <summary>
    /// This is the counterpart of GetAsbestDetectionDisplaySize. The new value follows the scanner
    /// pointer as a double.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetAsbestDetectionDisplaySize(SydaLia.App.AsbestDetectionScanner* p0, double p1);

    /// <summary>
    /// This is the counterpart of GetAsbestDetectionMagnification. The new value is an int placed
    /// after the scanner pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void SetAsbestDetectionMagnification(SydaLia.App.AsbestDetectionScanner* p0, int p1);

    /// <summary>
    /// This is the only scanner call with a second pointer, to a CliAldalixInterfaceWrapper. Both
    /// objects must stay at fixed addresses for the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StartAsbestDetectionScanner(SydaLia.App.AsbestDetectionScanner* p0, SydaLia.Net.CliAldalixInterfaceWrapper* p1);

    /// <summary>
    /// Like the running check, this takes the scanner pointer alone, so the same pointer can be
    /// passed to both in turn.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StopAsbestDetectionScanner(SydaLia.App.AsbestDetectionScanner* p0);

    /// <summary>
    /// This is not marked unsafe because neither parameter is a pointer: the string and the
    /// Exception pass as managed references.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void ThrowModuleLoadErrorWithInner(string p0, Exception p1);

    /// <summary>
    /// This is parameterless and void, so the caller passes nothing and reads nothing back. Like
    /// every member here it is static and is called as Module1.abort().
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void fhy();

    /// <summary>
    /// This takes a ulong by value. fmi, fnl and fnq below also have forms that take a ulong.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void fiv(ulong p0);

    /// <summary>
    /// fky is overloaded by argument type. A SydaLia.App.FiberMeasurementData selects this form and
    /// returns SydaLia.Net.FiberMeasurementData, and the next line maps the pore types the same
    /// way. Both take and return values rather than pointers, so neither needs unsafe.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern SydaLia.Net.FiberMeasurementData fky(SydaLia.App.FiberMeasurementData p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern SydaLia.Net.PoreMeasurementData fky(SydaLia.App.PoreMeasurementData p0);

    /// <summary>
    /// This follows the Delete pattern above: an element pointer followed by a uint.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fls(SydaLia.App.FiberImage* p0, uint p1);

    /// <summary>
    /// From here most calls take a single pointer and return nothing. Only the address is passed,
    /// so each call works on the caller's block in place, not on a copy.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void flw(SydaLia.App.AsbestosFiberEdxData* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fma(SydaLia.App.ImageFieldResult* p0);

    /// <summary>
    /// fmi has two overloads, and C# picks one by the argument's static type. A ulong, or a
    /// non-negative integer constant, binds here; a LayoutBlock24Bytes66 pointer binds to the next
    /// line.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void fmi(ulong p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fmi(NativeLayouts.LayoutBlock24Bytes66* p0);

    /// <summary>
    /// fmk, fml and fmn each take a pointer to their own StdBlock type. Passing the wrong block
    /// type is a compile error, not a run-time mismatch.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fmk(NativeLayouts.StdBlock102* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fml(NativeLayouts.StdBlock101* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fmn(NativeLayouts.StdBlock103* p0);

    /// <summary>
    /// This takes a SydaLia.AcquisitionState pointer rather than a NativeLayouts block.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fne(SydaLia.AcquisitionState* p0);

    /// <summary>
    /// fnl has the same split as fmi: a ulong form here, and a pointer form on the next line that
    /// takes LayoutBlock24Bytes81.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void fnl(ulong p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fnl(NativeLayouts.LayoutBlock24Bytes81* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fnn(NativeLayouts.LayoutBlock24Bytes71* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fno(NativeLayouts.LayoutBlock24Bytes73* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fnp(NativeLayouts.LayoutBlock24Bytes68* p0);

    /// <summary>
    /// fnq has only the ulong form.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void fnq(ulong p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void foa(NativeLayouts.LayoutBlock24Bytes75* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fob(NativeLayouts.LayoutBlock24Bytes86* p0);

    /// <summary>
    /// fom and fot take two pointers each, the second to a separate NativeLayouts type. Both blocks
    /// must stay at fixed addresses until the call returns.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fom(NativeLayouts.LayoutBlock16Item86* p0, NativeLayouts.gc* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fot(NativeLayouts.LayoutBlock16Item85* p0, NativeLayouts.hb* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fpj(NativeLayouts.StdBlock31* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* fpr(ulong p0);

    /// <summary>
    /// These take types from the boost namespace rather than NativeLayouts, still by pointer and
    /// still returning nothing.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fqv(boost.Block16_121* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fqw(boost.Block16_122* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fsp(NativeLayouts.LayoutBlock24Bytes67* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fsq(NativeLayouts.StdBlock100* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fss(boost.NativeGateBlock* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fst(boost.NativeViewBlock* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fsu(boost.NativeHeapBlock* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fsv(NativeLayouts.LayoutBlock24Bytes80* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fsy(boost.NativeRefBlock* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fsz(NativeLayouts.LayoutBlock24Bytes83* p0);

    /// <summary>
    /// This takes a pointer plus a uint, the same shape as the Delete calls near the top.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fvv(boost.signals2.detail.foreign_void_weak_ptr* p0, uint p1);

    /// <summary>
    /// This takes a SydaLia.DatabarRenderer pointer, one of the few types here from the SydaLia
    /// namespace itself rather than SydaLia.App.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fyg(SydaLia.DatabarRenderer* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fyy(NativeLayouts.StdBlock99* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fzc(NativeLayouts.StdBlock98* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fze(NativeLayouts.LayoutBlock24Bytes72* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void fzf(NativeLayouts.LayoutBlock24Bytes74* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gaf(NativeLayouts.LayoutBlock24Bytes76* p0);

    /// <summary>
    /// gap and gay both take a LayoutBlock24Bytes65 pointer, so the same block can be passed to
    /// either. gay adds a SydaLia.Acquisition pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gap(NativeLayouts.LayoutBlock24Bytes65* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gay(NativeLayouts.LayoutBlock24Bytes65* p0, SydaLia.Acquisition* p1);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gqy(NativeLayouts.LayoutBlock24Bytes84* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gqz(NativeLayouts.LayoutBlock24Bytes82* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gra(NativeLayouts.LayoutBlock24Bytes77* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void grb(NativeLayouts.LayoutBlock24Bytes78* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void grc(NativeLayouts.LayoutBlock24Bytes79* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void gre(NativeLayouts.LayoutBlock24Bytes85* p0);

    /// <summary>
    /// hiz through hoj each take a pointer to a different short-named NativeLayouts type, one type
    /// per function.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hiz(NativeLayouts.ain* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hje(NativeLayouts.aio* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hjj(NativeLayouts.aip* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hjo(NativeLayouts.aiq* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hjt(NativeLayouts.air* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hjy(NativeLayouts.ais* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hkd(NativeLayouts.ait* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hki(NativeLayouts.aiu* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hkn(NativeLayouts.aiv* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hks(NativeLayouts.aiw* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hkx(NativeLayouts.aix* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hlc(NativeLayouts.aiy* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hlh(NativeLayouts.aiz* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hlm(NativeLayouts.aja* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hlr(NativeLayouts.ajb* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hlw(NativeLayouts.ajc* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hmb(NativeLayouts.ajd* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hmg(NativeLayouts.aje* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hml(NativeLayouts.ajf* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hmq(NativeLayouts.ajg* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hmv(NativeLayouts.ajh* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hna(NativeLayouts.aji* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hnf(NativeLayouts.ajj* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hnk(NativeLayouts.ajk* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hnp(NativeLayouts.ajl* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hnu(NativeLayouts.ajm* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hnz(NativeLayouts.ajn* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hoe(NativeLayouts.ajo* p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void hoj(NativeLayouts.ajp* p0);

    /// <summary>
    /// This takes an h.LanguageSupport pointer, the same type HandleUnloadFailure takes first, so
    /// one pointer can be passed to both.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void lai(h.LanguageSupport* p0);

    /// <summary>
    /// lav takes a managed object, and law on the next line returns one, so neither is unsafe. A
    /// value type passed to lav is boxed first.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void lav(object p0);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern object law();

    /// <summary>
    /// This takes no arguments and returns nothing, like abort and fhy above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void lax();

    /// <summary>
    /// This takes a SydaLia.App.FilterImageFields pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ldi(SydaLia.App.FilterImageFields* p0);

    /// <summary>
    /// This takes the same scanner pointer type as the scanner calls above, and likewise by
    /// address.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void lds(SydaLia.App.AsbestDetectionScanner* p0);

    /// <summary>
    /// This takes a double and returns an int, so the caller gets an int without a cast. How ties
    /// such as 2.5 come out is not set by this declaration.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int round(double p0);
}
