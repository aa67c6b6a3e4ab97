// The rest of part 037's Module1: the native functions its files call by name and declare nowhere, and
// the native globals they read, declared like the ones beside them. The native code is not in this
// build, so none of them can be called here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps a static value-type field at one address for its whole lifetime,
    /// so native code can hold a pointer to it. Each field below carries it. This one starts at the
    /// enum's zero value, uninitialized, which is the only state the enum names.
    /// </summary>
    [FixedAddressValueType]
    internal static __scrt_native_startup_state __scrt_current_native_startup_state;

    /// <summary>
    /// A uint that reads 0 until something assigns it, as with any unset static.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __scrt_native_dllmain_reason;

    /// <summary>
    /// acr, act, acw and acz start false, and acu starts at 0, until something writes them.
    /// </summary>
    [FixedAddressValueType]
    internal static bool acr;

    [FixedAddressValueType]
    internal static bool act;

    [FixedAddressValueType]
    internal static int acu;

    [FixedAddressValueType]
    internal static bool acw;

    [FixedAddressValueType]
    internal static bool acz;

    /// <summary>
    /// A pointer to a slot that holds a parameterless void function pointer with the managed
    /// calling convention, not to the function itself. It is null until set, so a call through it
    /// needs both the slot address and the slot's value checked for null.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* adm;

    [FixedAddressValueType]
    internal static ulong adn;

    /// <summary>
    /// Same pointer-to-slot type as adm, with the same null checks needed before any call through
    /// it.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* adq;

    /// <summary>
    /// Each import below names library "*", the cdecl convention and ExactSpelling, so the runtime
    /// looks up the entry point string exactly as written and never tries A or W suffixes.
    /// SetLastError saves the thread's last error right after the call for
    /// Marshal.GetLastWin32Error. PreserveSig passes the native return value through untouched.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " _app_exit_callback", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _app_exit_callback();

    /// <summary>
    /// SuppressUnmanagedCodeSecurity is on every import here. It lets .NET Framework skip the stack
    /// walk for unmanaged-code permission on each call.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " _exit_callback", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _exit_callback();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " aee", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void aee();

    /// <summary>
    /// Both arguments are bare addresses of opaque std structs, so the caller must keep that memory
    /// alive, and pinned if it is managed, until the call returns.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " afc", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void afc(std.NativeNode* p0, std.NativeLink* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " afo", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void afo(std.ba* p0);

    /// <summary>
    /// The void* result is an untyped native address that the GC does not track, and the caller
    /// must cast it to the struct it expects.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " afv", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* afv(ulong p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " agh", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void agh(ulong p0);

    /// <summary>
    /// aid, aie and aif each take one pointer, to std.dg, std.dh and std.di in that order.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " aid", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void aid(std.dg* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " aie", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void aie(std.dh* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " aif", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void aif(std.di* p0);

    /// <summary>
    /// Takes WPF's PixelFormat by value and returns a SydaLia.PixelType. aoi below takes the same
    /// input and returns an int.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " aoh", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern SydaLia.PixelType aoh(System.Windows.Media.PixelFormat p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " aoi", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int aoi(System.Windows.Media.PixelFormat p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " aqz", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void aqz(std.fu* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ara", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ara(std.fv* p0);

    /// <summary>
    /// The two pointers are of different types, std.fx first and std.fy second, so passing them in
    /// the wrong order does not compile.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " arf", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void arf(std.fx* p0, std.fy* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " asn", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void asn(std.gs* p0);

    /// <summary>
    /// MarshalAs U1 reads the result as a one-byte native bool, where any nonzero byte is true.
    /// Without it the marshaller would read a four-byte Win32 BOOL and take in bytes the native
    /// function never set.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " avc", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool avc();

    /// <summary>
    /// Same one-byte bool return as avc.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " avd", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool avd();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " avg", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avg();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " avu", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void avu(b.LanguageSupport* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " avx", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void avx();

    /// <summary>
    /// The object argument goes through the default interop marshalling for System.Object, a COM
    /// VARIANT, rather than as a raw reference. awi returns its object the same way.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " awh", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void awh(object p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " awi", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern object awi();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " awj", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void awj();
}
