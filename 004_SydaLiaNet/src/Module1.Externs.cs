// The rest of part 004's Module1: the native functions its files call by name and declare nowhere,
// and the native globals they read, declared like the ones in Module1.cs. The native code is not in
// this build, so none of them can be called here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
/// <summary>
/// FixedAddressValueType keeps this static at a single address for the lifetime of the app domain,
/// so native code may keep a pointer to it. The same applies to every field below.
/// </summary>
[FixedAddressValueType]
internal static __scrt_native_startup_state __scrt_current_native_startup_state;

[FixedAddressValueType]
internal static uint __scrt_native_dllmain_reason;

[FixedAddressValueType]
internal static bool agq;

[FixedAddressValueType]
internal static bool ags;

[FixedAddressValueType]
internal static int agt;

[FixedAddressValueType]
internal static bool agv;

[FixedAddressValueType]
internal static bool agy;

/// <summary>
/// This is a pointer to unmanaged function pointers that take and return nothing; reading it or
/// stepping through it needs an unsafe context. aho has the same type.
/// </summary>
[FixedAddressValueType]
internal static unsafe delegate*<void>* ahk;

[FixedAddressValueType]
internal static ulong ahl;

[FixedAddressValueType]
internal static unsafe delegate*<void>* aho;

/// <summary>
/// The body is native: MethodImplOptions.Unmanaged marks it so, PreserveSig passes the signature
/// through as written, and SuppressUnmanagedCodeSecurity skips the security stack walk on each
/// call. The same applies to every extern below. NativeAcquisitionWriterHandle.Reset calls this
/// with its pointer and 1u, and each Delete function that follows pairs with one handle's Reset in
/// the same way.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DeleteAcquisitionTileWriter(SydaLia.Stitch.AcquisitionTileWriter* p0, uint p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DeleteAimTileLoader(SydaLia.App.AimTileLoader* p0, uint p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DeleteCliTileLoaderImpl(SydaLia.CliTileLoaderImpl* p0, uint p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DeleteDziImageFileHandler(SydaLia.DziImageFileHandler* p0, uint p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DeleteDziTileWriter(SydaLia.Stitch.DziTileWriter* p0, uint p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DeleteMemoryTileLoader(SydaLia.Stitch.MemoryTileLoader* p0, uint p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DeleteOptimalTilePlacer(SydaLia.Stitch.OptimalTilePlacer* p0, uint p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DeleteTrivialTilePlacer(SydaLia.Stitch.TrivialTilePlacer* p0, uint p1);

/// <summary>
/// Takes a pointer to a std.NativeHeapBlockBase and returns nothing; InvokeHeapBlock takes the same
/// pointer plus a double.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DestroyHeapBlock(std.NativeHeapBlockBase* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void InvokeHeapBlock(std.NativeHeapBlockBase* p0, double p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern void _app_exit_callback();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern void _exit_callback();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern void aic();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void aiu(SydaLia.AcquisitionState* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void ajh(LongRecord24A* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void aji(LongRecord24B* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void ajt(std.ar* p0, std.at* p1);

/// <summary>
/// Returns an untyped native pointer for an unsigned 64-bit argument; the caller must cast it to
/// the type it expects.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void* ajx(ulong p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void alh(std.cy* p0, ulong p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void amx(std.dc* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void aox(std.ey* p0);

/// <summary>
/// Takes a SydaLia.PixelType by value and returns a SydaLia.Net.PixelType.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern SydaLia.Net.PixelType arj(SydaLia.PixelType p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void aur(std.gk* p0);

/// <summary>
/// MarshalAs U1 reads the native result as one byte, nonzero meaning true, rather than the
/// four-byte value that is the default for bool. ayi is marshalled the same way.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
[return: MarshalAs(UnmanagedType.U1)]
internal static extern bool ayh();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
[return: MarshalAs(UnmanagedType.U1)]
internal static extern bool ayi();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern void ayl();

/// <summary>
/// Takes the address of a NativeLoader.LanguageSupport, so the value must stay where it is for the
/// whole call, for example on the stack or pinned.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void ayz(NativeLoader.LanguageSupport* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern void azc();

/// <summary>
/// The only extern here that takes a managed object argument; azm is the only one that returns one.
/// </summary>
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern void azl(object p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern object azm();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern void azn();
}
