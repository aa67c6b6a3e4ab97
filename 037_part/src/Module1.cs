/*
 * Connects managed WPF and System.Drawing code to a native image-processing library and its C++
 * runtime. It declares P/Invoke bindings for the library's image operations and runtime helpers,
 * and converts between WPF pixel formats and the native pixel type. Managed objects such as
 * strings, bitmaps, BitmapData and annotations are kept in native structs as GCHandle values
 * stored in their first eight bytes, with Init, Set, Get and Release helpers for each kind. The
 * Allocate helpers check an element count against overflow, then send blocks of 4096 bytes or more
 * to afv, smaller nonzero blocks to the native operator new, and return null for zero. A load
 * method counts the module in acu, keeps a stage message in a string handle and turns any failure
 * into a ModuleLoadException; the unload and shutdown callbacks undo that state, using statics
 * pinned by FixedAddressValueType.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Numerics;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Policy;
using System.Security.Principal;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using PixelFormat = System.Windows.Media.PixelFormat;
using m = global::std;
using n = global::SydaLia;

internal partial class Module1
{
    /// <summary>
    /// Stays 0 until OnAppDomainUnload swaps it to 1 with Interlocked.Exchange. Only the call that
    /// sees the old value 0 runs the exit work, so unload events that arrive repeatedly or at the
    /// same time run it once. ResetUnloadStarted sets it back to 0. FixedAddressValueType keeps
    /// this static, like the others below, at one address for its whole lifetime, so native code
    /// can keep a pointer to it.
    /// </summary>
    [FixedAddressValueType]
    internal static int unloadStarted;

    /// <summary>
    /// ResetPendingProgress sets this back to b.Progress.NotStarted. The three other b.Progress
    /// fields follow the same pattern, each with its own Reset method.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress pendingProgress;

    [FixedAddressValueType]
    internal static b.Progress activeProgress;

    /// <summary>
    /// OnAppDomainUnload does nothing while this is 0; it then leaves unloadStarted and acu
    /// untouched and calls no exit callback. ResetExitArmed clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitHandlersArmed;

    /// <summary>
    /// ResetStartupComplete clears this flag. IsManagedStartupDone reports acr, not this field, so
    /// the two can disagree.
    /// </summary>
    [FixedAddressValueType]
    internal static bool startupComplete;

    [FixedAddressValueType]
    internal static b.Progress lastProgress;

    [FixedAddressValueType]
    internal static b.Progress finalProgress;

    /// <summary>
    /// End of the app-domain exit list. _initatexit_app_domain sets it equal to
    /// __onexitbegin_app_domain, so a new list holds no entries. Both fields hold EncodePointer
    /// output, not raw addresses, and must pass through DecodePointer before any dereference.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Holds a raw GCHandle value. GetStoredValue rebuilds a GCHandle from it when it is non-null,
    /// and SetStoredValue clears it to null before calling awh.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static void* appDomainHandle;

    /// <summary>
    /// Reference count kept by IncrementStoredRef and DecrementStoredRef. It is reset to 0 whenever
    /// IncrementStoredRef finds no stored value, and awj runs when DecrementStoredRef brings it
    /// back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int atexitRefCount;

    /// <summary>
    /// Capacity of the app-domain exit list in entries. _initatexit_app_domain sets it to 32, the
    /// number of eight-byte function pointers that fit in the 256 bytes it allocates.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list, stored in encoded form. It stays null until
    /// _initatexit_app_domain succeeds in acquiring the store.
    /// </summary>
    [FixedAddressValueType]
    internal unsafe static delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Win32 routine that reverses EncodePointer within the same process. The exit-list pointers
    /// stored by _initatexit_m and _initatexit_app_domain are only usable as addresses after
    /// passing through it.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Winapi, EntryPoint = "DecodePointer", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Win32 routine that mixes a pointer with a process-specific value. The exit-list begin and
    /// end fields keep its result, not the address returned by Marshal.AllocHGlobal.
    /// </summary>
    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Winapi, EntryPoint = "EncodePointer", ExactSpelling = true, PreserveSig = true, SetLastError = false)]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* EncodePointer(void* _Ptr);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " _invalid_parameter_noinfo_noreturn", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?Error@ios_base@std@@UAEXH_N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.NativeObject* IosBaseError(n.NativeObject* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?_Init@ios_base@std@@IAEXPAV_Iosb@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.NativeObject* IosBaseInit(n.NativeObject* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?_Addstd@ios_base@std@@IAEXXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.NativeObject* IosBaseAddStd(n.NativeObject* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?_Syncinit@Init@ios_base@std@@QAEPAV123@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.NativeObject* IosInitSync(n.NativeObject* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??0Init@ios_base@std@@QAE@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.NativeObject* IosInitConstruct(n.NativeObject* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??1Init@ios_base@std@@QAE@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.NativeObject* IosInitDestruct(n.NativeObject* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?_Winit@ios_base@std@@IAEXXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.NativeObject* IosBaseWinit(n.NativeObject* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?_Ios_base_dtor@ios_base@std@@IAEXXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.NativeObject* IosBaseDestroy(n.NativeObject* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??0ios_base@std@@IAE@ABV01@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.NativeObject* IosBaseCopy(n.NativeObject* p0);

    /// <summary>
    /// C runtime round, which sends halves away from zero: 2.5 gives 3 and -2.5 gives -3.
    /// RoundToInt depends on this behaviour.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " round", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern double round(double p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __CxxQueryExceptionSize", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " _CxxThrowException", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __CxxDetectRethrow", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __CxxUnregisterExceptionObject", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __CxxExceptionFilter", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??3@YAXPAXI@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void delete(void* p0, ulong p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __std_exception_copy", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __std_exception_destroy", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ExceptionDestroyMessage(sbyte* p0);

    /// <summary>
    /// Native operator new. The Allocate helpers in this class call it only for nonzero requests
    /// under 4096 bytes; larger requests go to afv.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??2@YAPAXI@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* @new(ulong p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __CxxRegisterExceptionObject", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??3@YAXPAX@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DeleteObject(void* p0, ulong p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __std_exception_destroy", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " LocalFree", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* LocalFree(void* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " memmove", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?fail@ios_base@std@@QBE_NXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IosFail(m.ios_base* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?rdstate@ios_base@std@@QBEHXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int IosRdState(m.ios_base* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?_Ipword@ios_base@std@@QAEAAJH@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long IosIpword(m.ios_base* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?_Ipword@ios_base@std@@QBE?AJH@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long IosIpword(m.ios_base* p0, long p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ??0_Lockit@std@@QAE@H@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LockitConstruct(m.al* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ??1_Lockit@std@@QAE@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LockitDestruct(m.am* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " _Getctype", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetCtype(m.an* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?c_str@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBEPBDXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* StringCStr(m.an* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?data@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBEPBDXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* StringDataConst(m.an* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?_Osfx@?$num_put@DV?$ostreambuf_iterator@DU?$char_traits@D@std@@@std@@@std@@IAEXXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.al* NumPutOsfx(m.al* p0, m.an* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ??0_Lockit@std@@QAE@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.am* LockitConstructDefault(m.am* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?substr@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBE?AV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@2@II@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* StringSubstr(m.an* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?_Grow@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@IAEXIABDZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringGrow(m.an* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?append@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV12@IID@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* StringAppend(m.an* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?data@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEPADXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* StringData(m.an* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?assign@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV12@IID@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void StringAssign(m.an* p0, sbyte* p1, sbyte* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?at@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAADI@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int StringAt(m.an* p0, sbyte p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?operator=@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAEAAV12@ABV12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.an* StringAssignCopy(m.an* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " _Atexit", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RegisterAtExit(m.am* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?end@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBEPBDXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* StringEnd(m.an* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?_Ifmt@?$num_get@DV?$istreambuf_iterator@DU?$char_traits@D@std@@@std@@@std@@IAEPADPADPBDH@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.al* NumGetIfmt(m.al* p0, int p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?_C@_Lockit@std@@QAEDXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte LockitCurrent(m.am* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?str@?$basic_stringstream@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBE?AV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@2@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.an* StringStreamStr(m.am* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?_Putifmt@?$num_put@DV?$ostreambuf_iterator@DU?$char_traits@D@std@@@std@@@std@@IAEAAV?$ostreambuf_iterator@DU?$char_traits@D@std@@@2@PAV32@AAVios_base@2@DPBDH@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.al* NumPutIfmt(m.al* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ??_F?$num_put@DV?$ostreambuf_iterator@DU?$char_traits@D@std@@@std@@@std@@QAEXXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void NumPutDefaultConstruct(m.al* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?_C@ios_base@std@@QBEPAV123@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.al* IosBaseCurrent(m.am* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?find@?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QBEIPBDI@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long StringFind(m.an* p0, sbyte* p1, long p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?PixelType@SydaLia@@YA?AW4PixelType@1@ABVImage@1@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.PixelType GetPixelType(n.ImageRef* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetAutoThreshold@Processing@SydaLia@@YA?AVThresholdInfo@12@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.ThresholdInfo GetAutoThreshold(n.ConstImageRef* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetAutoThreshold@Processing@SydaLia@@YA?AVThresholdInfo@12@ABVHistogram@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.ThresholdInfo GetAutoThreshold(n.Processing.Histogram* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyThreshold@Processing@SydaLia@@YA?AV?$pair@_NV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@@std@@ABVImage@2@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.cp* ApplyThresholdResult(m.cp* p0, n.ConstImageRef* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?AddPoints@Processing@SydaLia@@YA?AVPoint@12@ABVImage@2@AAV312@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.ak* AddPoints(n.ak* p0, n.ConstImageRef* p1, n.ak* p2, double p3, double p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Histogram@Processing@SydaLia@@YA?AVHistogram@12@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* ComputeHistogram(m.di* p0, n.ConstImageRef* p1);

    /// <summary>
    /// Many operations come in two shapes. Bindings that return n.Image* take an n.Image* first,
    /// which receives the Image the native function returns by value. The void bindings read a
    /// ConstImageRef and write into a caller-supplied ImageRef, usually passed last.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Limit@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Limit(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Limit@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void Limit(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Limit@Processing@SydaLia@@YA?AVImage@2@ABV32@I@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* LimitBits(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Histogram@Processing@SydaLia@@YA?AVHistogram@12@ABVImage@2@IIIII@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* ComputeHistogramRange(m.di* p0, n.ConstImageRef* p1, n.aj* p2, n.aj* p3, int p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GaussianBlur@Processing@SydaLia@@YA?AVImage@2@ABV32@I@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* GaussianBlur(n.Image* p0, n.ConstImageRef* p1, int p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GaussianBlur@Processing@SydaLia@@YA?AVImage@2@ABV32@III@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* GaussianBlur(n.Image* p0, n.ConstImageRef* p1, int p2, int p3, int p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GaussianBlur@Processing@SydaLia@@YAXABVConstImageRef@2@III@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GaussianBlur(n.ConstImageRef* p0, int p1, int p2, int p3, n.ImageRef* p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?EdgeSharpen@Processing@SydaLia@@YA?AVImage@2@ABV32@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* EdgeSharpen(n.Image* p0, n.ConstImageRef* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?EdgeSharpen@Processing@SydaLia@@YAXABVConstImageRef@2@NNAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void EdgeSharpen(n.ConstImageRef* p0, double p1, double p2, n.ImageRef* p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?AreaSharpen@Processing@SydaLia@@YA?AVImage@2@ABV32@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* AreaSharpen(n.Image* p0, n.ConstImageRef* p1, double p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?AreaSharpen@Processing@SydaLia@@YAXABVConstImageRef@2@NAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AreaSharpen(n.ConstImageRef* p0, double p1, n.ImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?LocalToGlobalSharpen@Processing@SydaLia@@YA?AVImage@2@ABV32@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* LocalToGlobalSharpen(n.Image* p0, n.ConstImageRef* p1, double p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?LocalToGlobalSharpen@Processing@SydaLia@@YAXABVConstImageRef@2@NAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void LocalToGlobalSharpen(n.ConstImageRef* p0, double p1, n.ImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Laplace@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Laplace(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?FilterFFT@Processing@SydaLia@@YA?AVFFTData@12@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.cy* FilterFFT(n.cy* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?FilterFFTData@Processing@SydaLia@@YA?AVReal32ImageRef@2@ABVFFTData@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.cz* FilterFFTData(n.cz* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetCapacity@Processing@SydaLia@@YA?AVRange@2@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.da* GetCapacity(n.da* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetSubPixel@Processing@SydaLia@@YAXAAVImageRef@2@ABVPoint@2@NNN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetSubPixel(n.ImageRef* p0, n.ak* p1, double p2, double p3, double p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetSubPixel@Processing@SydaLia@@YAXABVConstImageRef@2@ABVPoint@2@NNNAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetSubPixel(n.ConstImageRef* p0, n.ak* p1, double p2, double p3, double p4, n.ImageRef* p5);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetBackground@Processing@SydaLia@@YAHABVConstImageRef@2@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetBackground(n.ConstImageRef* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?InsertZValues@Processing@SydaLia@@YA?AVImage@2@ABV32@NNNN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* InsertZValues(n.Image* p0, n.ConstImageRef* p1, double p2, double p3, double p4, double p5);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?InsertZValues@Processing@SydaLia@@YAXABVConstImageRef@2@NNNNAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InsertZValues(n.ConstImageRef* p0, double p1, double p2, double p3, double p4, n.ImageRef* p5);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Taubin@Processing@SydaLia@@YA?AUFitCircleResult@12@ABV?$vector@VPoint2D@SydaLia@@V?$allocator@VPoint2D@SydaLia@@@std@@@std@@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.FitCircleResult FitCircleTaubin(m.dg* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?EdgeMap@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* EdgeMap(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?EdgeMap@Processing@SydaLia@@YA?AVImage@2@ABV32@W4PixelType@SydaLia@@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* EdgeMap(n.Image* p0, n.ConstImageRef* p1, n.PixelType p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?EdgeMap@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void EdgeMap(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Invert@Processing@SydaLia@@YA?AVImage@2@ABV32@W4ImageInversion@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Invert(n.Image* p0, n.ConstImageRef* p1, n.dr* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Invert@Processing@SydaLia@@YAXABVConstImageRef@2@W4ImageInversion@12@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void Invert(n.ConstImageRef* p0, n.dr* p1, n.ImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Convolve@Processing@SydaLia@@YA?AVImage@2@ABV32@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Convolve(n.Image* p0, n.ConstImageRef* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Convolve@Processing@SydaLia@@YAXABVConstImageRef@2@NNAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void Convolve(n.ConstImageRef* p0, double p1, double p2, n.ImageRef* p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Convolve@Processing@SydaLia@@YA?AVImage@2@ABV32@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Convolve(n.Image* p0, n.ConstImageRef* p1, double p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Convolve@Processing@SydaLia@@YA?AVImage@2@ABV32@0@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Convolve(n.Image* p0, n.ConstImageRef* p1, n.ConstImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Convolve@Processing@SydaLia@@YAXABVConstImageRef@2@0AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void Convolve(n.ConstImageRef* p0, n.ConstImageRef* p1, n.ImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?MinMax@Processing@SydaLia@@YA?AUMinMaxResult@12@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* MinMax(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetBinImage@Processing@SydaLia@@YA_NABVConstImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static extern bool IsBinaryImage(n.ConstImageRef* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetCircularHoughSpace@Processing@SydaLia@@YA?AVReal32ImageRef@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.dd* GetCircularHoughSpace(n.dd* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetCircularHoughSpace@Processing@SydaLia@@YA?AVReal32ImageRef@2@ABV32@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.dd* GetCircularHoughSpace(n.dd* p0, n.ConstImageRef* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetCircularHoughSpace@Processing@SydaLia@@YA?AVReal32ImageRef@2@ABV32@NN_N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.dd* GetCircularHoughSpace(n.dd* p0, n.ConstImageRef* p1, double p2, double p3, n.NativeObject* p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetCircularHoughSpace@Processing@SydaLia@@YAXABVConstImageRef@2@NN_NAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetCircularHoughSpace(n.ConstImageRef* p0, double p1, double p2, n.NativeObject* p3, n.ImageRef* p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Membrane@Processing@SydaLia@@YA?AVImage@2@ABV32@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Membrane(n.Image* p0, n.ConstImageRef* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Membrane@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Membrane(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Membrane@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* MembraneDefault(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetShift@Processing@SydaLia@@YA?AVGetShiftResult@12@ABVConstImageRef@2@ABV32@W4ShiftOptions@12@W4ShiftAlgorithm@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.GetShiftResult* GetShift(n.Processing.GetShiftResult* p0, n.ConstImageRef* p1, n.ConstImageRef* p2, n.Processing.ShiftOptions p3, n.Processing.ShiftAlgorithm p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetAverageValues@Processing@SydaLia@@YA?AV?$vector@NV?$allocator@N@std@@@std@@ABVConstImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* GetAverageValues(m.di* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyMask@Processing@SydaLia@@YAXABVConstImageRef@2@ABVPoint2D@2@NW4PixelType@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ApplyMask(n.ImageRef* p0, n.aj* p1, double p2, n.u p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyMask@Processing@SydaLia@@YAXABVConstImageRef@2@ABVPoint2D@2@NNAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ApplyMask(n.ImageRef* p0, n.aj* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetBinnedAverage@Processing@SydaLia@@YA?AVImage@2@ABV32@HW4Connectedness@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* GetBinnedAverage(n.Image* p0, n.ConstImageRef* p1, int p2, n.Processing.Connectedness p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetBinnedAverage@Processing@SydaLia@@YAXABVConstImageRef@2@HAAVImageRef@2@W4Connectedness@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetBinnedAverage(n.ConstImageRef* p0, int p1, n.ImageRef* p2, n.Processing.Connectedness p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?EdgeSharpen2@Processing@SydaLia@@YA?AVImage@2@ABV32@NNNN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* EdgeSharpenExtended(n.Image* p0, n.ConstImageRef* p1, double p2, double p3, double p4, double p5);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetCircularHoughTransform@Processing@SydaLia@@YA?AVReal32ImageRef@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.dd* GetCircularHoughTransform(n.dd* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Shift@Processing@SydaLia@@YA?AVImage@2@ABV32@0@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ShiftImage(n.Image* p0, n.ConstImageRef* p1, n.ConstImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?FilterAmplitude@Processing@SydaLia@@YA?AVImage@2@ABV32@0@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* FilterAmplitude(n.Image* p0, n.ConstImageRef* p1, n.ConstImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Fill@Processing@SydaLia@@YA?AVImage@2@ABV32@W4PixelType@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* FillImage(n.Image* p0, n.ConstImageRef* p1, n.PixelType p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Fill@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FillImage(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Defocus@Processing@SydaLia@@YAMABVConstImageRef@2@M@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double Defocus(n.ConstImageRef* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Defocus@Processing@SydaLia@@YAMABVHistogram@12@M@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double Defocus(n.Processing.Histogram* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetCorrelationFunction@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.df* GetCorrelationFunction(n.df* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?RotateXMirror@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* RotateXMirror(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GenerateMask@Processing@SydaLia@@YAXAAVImageRef@2@ABV32@ABVPointXYBounds@12@AAUROI@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GenerateMask(n.ImageRef* p0, n.ConstImageRef* p1, n.ak* p2, n.ei* p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?PolarValue@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* PolarValue(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetRawCtf@Processing@SydaLia@@YAHABVConstImageRef@2@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetRawCtf(n.ConstImageRef* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?FindForegroundAreas@Processing@SydaLia@@YA?AV?$pair@_N_N@std@@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.cp* FindForegroundAreas(m.cp* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?OffsetCorrection@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* OffsetCorrection(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?OffsetCorrection@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void OffsetCorrection(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyGradient@Processing@SydaLia@@YAXAAVImageRef@2@HNHNW4GradientDirection@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ApplyGradient(n.ImageRef* p0, int p1, double p2, int p3, double p4, n.Processing.GradientDirection p5);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetStatistics@Processing@SydaLia@@YA?AUStatistics@12@ABVConstImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.Statistics* GetStatistics(n.Processing.Statistics* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Mode@Processing@SydaLia@@YAHABVHistogram@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int HistogramMode(n.Processing.Histogram* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Mean@Processing@SydaLia@@YANABVHistogram@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double HistogramMean(n.Processing.Histogram* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Median@Processing@SydaLia@@YANABVHistogram@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double HistogramMedian(n.Processing.Histogram* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Min@Processing@SydaLia@@YAHABVHistogram@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int HistogramMin(n.Processing.Histogram* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Max@Processing@SydaLia@@YAHABVHistogram@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int HistogramMax(n.Processing.Histogram* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?CumSum@Processing@SydaLia@@YA?AV?$shared_ptr@H@std@@ABVHistogram@12@H@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int* HistogramCumSum(n.Processing.Histogram* p0, int p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetEntropy@Processing@SydaLia@@YA?AJABVHistogram@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.ej* GetEntropy(n.Processing.Histogram* p0, m.ej* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetGreyExponentialSum@Processing@SydaLia@@YA?AJABVHistogram@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.ej* GetGreyExponentialSum(n.Processing.Histogram* p0, m.ej* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetSums@Processing@SydaLia@@YA?AVPixelValueSums@12@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.db* GetSums(n.db* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?WriteImageRaw@SydaLia@@YA?AVImage@1@AAV21@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* WriteImageRaw(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?WriteImageRaw@SydaLia@@YAXABVConstImageRef@1@AAVImageRef@1@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WriteImageRaw(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetSaturated@Processing@SydaLia@@YAMABVConstImageRef@2@M@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetSaturated(n.ConstImageRef* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Composite@Processing@SydaLia@@YA?AVReal32ImageRef@2@V32@0far@__Real32@@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.dh* Composite(m.dh* p0, n.ConstImageRef* p1, int p2, int p3, double p4, n.ConstImageRef* p5);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Composite@Processing@SydaLia@@YA?AVReal32ImageRef@2@V32@00f@__Real32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.dh* Composite(m.dh* p0, n.ConstImageRef* p1, int p2, int p3, double p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GaussianBlurLightSigma@Processing@SydaLia@@YA?AVImage@2@ABV32@I@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* GaussianBlurLightSigma(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyMask@Processing@SydaLia@@YAXABVConstImageRef@2@ABVPoint2D@2@0NW4PixelType@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ApplyMaskBetween(n.ImageRef* p0, n.aj* p1, double p2, n.u p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyMask@Processing@SydaLia@@YAXABVConstImageRef@2@ABVPoint2D@2@0NNAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ApplyMaskBetween(n.ImageRef* p0, n.aj* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ComputeEdgeData@Processing@SydaLia@@YA?AUEdgeData@12@ABV?$vector@VPoint2D@SydaLia@@V?$allocator@VPoint2D@SydaLia@@@std@@@std@@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.EdgeData ComputeEdgeData(m.di* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Invert@Processing@SydaLia@@YA?AVImage@2@ABV32@W4ImageInversion@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* InvertImage(n.Image* p0, n.ConstImageRef* p1, n.dr* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Invert@Processing@SydaLia@@YAXABVConstImageRef@2@W4ImageInversion@12@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InvertImage(n.ConstImageRef* p0, n.dr* p1, n.ImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyThreshold@Processing@SydaLia@@YA?AVImage@2@ABV32@V?$pair@_NV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@@std@@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ApplyThreshold(n.Image* p0, n.ConstImageRef* p1, m.cp p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyThreshold@Processing@SydaLia@@YA?AVImage@2@ABV32@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ApplyThreshold(n.Image* p0, n.ConstImageRef* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyThreshold@Processing@SydaLia@@YA?AVImage@2@ABV32@W4PixelType@SydaLia@@V?$pair@_NV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@@std@@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ApplyThreshold(n.Image* p0, n.ConstImageRef* p1, n.PixelType p2, m.cp p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyThreshold@Processing@SydaLia@@YA?AVImage@2@ABV32@W4PixelType@SydaLia@@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ApplyThreshold(n.Image* p0, n.ConstImageRef* p1, n.PixelType p2, double p3, double p4);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?WriteSequence@SydaLia@@YA?AVImage@1@AAV21@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* WriteSequence(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?WriteSequence@SydaLia@@YAXABVConstImageRef@1@AAVImageRef@1@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void WriteSequence(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?DarkenLither@Processing@SydaLia@@YAXABVConstImageRef@2@HNAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DarkenLither(n.ConstImageRef* p0, int p1, double p2, n.ImageRef* p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?DarkenLither@Processing@SydaLia@@YA?AVFFTData@12@AAV212@ABVConstImageRef@2@HN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.cy* DarkenLither(n.cy* p0, n.ConstImageRef* p1, int p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?CalcHistogram@Processing@SydaLia@@YA?AV?$vector@IV?$allocator@I@std@@@std@@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* CalcHistogram(m.di* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?CalcHistogram@Processing@SydaLia@@YA?AV?$vector@IV?$allocator@I@std@@@std@@ABVImage@2@ABVPoint2D@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* CalcHistogram(m.di* p0, n.ConstImageRef* p1, n.aj* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?CalcHistogram@Processing@SydaLia@@YA?AV?$vector@IV?$allocator@I@std@@@std@@ABVImage@2@ABVPoint2D@2@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* CalcHistogram(m.di* p0, n.ConstImageRef* p1, n.aj* p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?CalcHistogram@Processing@SydaLia@@YA?AV?$vector@IV?$allocator@I@std@@@std@@ABVImage@2@ABVPoint2D@2@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* CalcHistogram(m.di* p0, n.ConstImageRef* p1, n.aj* p2, double p3, double p4, double p5);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Saltization@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Saltization(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Saltization@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void Saltization(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?AddLither@Processing@SydaLia@@YA?AVImage@2@ABV32@W4Come@InteractiveTypes@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* AddLither(n.Image* p0, n.ConstImageRef* p1, n.dr* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?AddLither@Processing@SydaLia@@YAXABVConstImageRef@2@W4Come@InteractiveTypes@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AddLither(n.ConstImageRef* p0, n.dr* p1, n.ImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?CircleMask@Processing@SydaLia@@YAXAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void CircleMask(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?BlobDetector@Processing@SydaLia@@YA?AV?$vector@V?$shared_ptr@$$CBVImage@SydaLia@@@std@@V?$allocator@V?$shared_ptr@$$CBVImage@SydaLia@@@std@@@std@@@std@@ABV32@W4Connectedness@12@H@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.de* BlobDetector(m.de* p0, n.ConstImageRef* p1, n.Processing.Connectedness p2, int p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?BlobDetector@Processing@SydaLia@@YAHABVConstImageRef@2@W4Connectedness@12@AAVImageRef@2@H@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int BlobDetector(n.ConstImageRef* p0, n.Processing.Connectedness p1, n.ImageRef* p2, int p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GrainThreshold@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* GrainThreshold(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GrainThreshold@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GrainThreshold(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetInterestingSquare@Processing@SydaLia@@YAHABVConstImageRef@2@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetInterestingSquare(n.ConstImageRef* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetInterestingSquareRows@Processing@SydaLia@@YAHABVConstImageRef@2@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int GetInterestingSquareRows(n.ConstImageRef* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?WriteHistogram@SydaLia@@YA?AVHistogram@1@AAV21@ABVImage@1@H@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.Histogram* WriteHistogram(n.Processing.Histogram* p0, n.ConstImageRef* p1, int p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?FillCorners@Processing@SydaLia@@YA?AVFFTData@12@ABV212@0@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.cy* FillCorners(n.cy* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetTranslation@Processing@SydaLia@@YA?AVPoint2D@12@ABV?$vector@VPoint@SydaLia@@V?$allocator@VPoint@SydaLia@@@std@@@std@@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.aj* GetTranslation(n.aj* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Montage@Processing@SydaLia@@YA?AVImage@2@ABV32@ABV32@HV?$optional@_N@std@@V?$optional@_N@4@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Montage(n.Image* p0, n.ConstImageRef* p1, int p2, n.ConstImageRef* p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Montage@Processing@SydaLia@@YA?AVImage@2@ABV32@H@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Montage(n.Image* p0, n.ConstImageRef* p1, int p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetAccurateBoundingBox@Processing@SydaLia@@YAXABVConstImageRef@2@NNAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetAccurateBoundingBox(n.ConstImageRef* p0, n.ImageRef* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetAccurateBoundingBox@Processing@SydaLia@@YA?AVImage@2@ABV32@NN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* GetAccurateBoundingBox(n.Image* p0, n.ConstImageRef* p1, double p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetProfile@Processing@SydaLia@@YA?AV?$vector@IV?$allocator@I@std@@@std@@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* GetProfile(m.di* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetProfile@Processing@SydaLia@@YA?AV?$vector@IV?$allocator@I@std@@@std@@ABVImage@2@ABVPoint2D@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* GetProfile(m.di* p0, n.ConstImageRef* p1, n.aj* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetProfile@Processing@SydaLia@@YA?AV?$vector@IV?$allocator@I@std@@@std@@ABVImage@2@ABVPoint2D@2@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.di* GetProfile(m.di* p0, n.ConstImageRef* p1, n.aj* p2, double p3);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?DenoiseWeighted@Processing@SydaLia@@YAXABVConstImageRef@2@NAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void DenoiseWeighted(n.ConstImageRef* p0, double p1, n.ImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?DenoiseWeighted@Processing@SydaLia@@YA?AVImage@2@ABV32@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* DenoiseWeighted(n.Image* p0, n.ConstImageRef* p1, double p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ExtractZones@Processing@SydaLia@@YA?AV?$vector@VZone@12@V?$allocator@VZone@12@@std@@@std@@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.dc* ExtractZones(n.dc* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Transform@Processing@SydaLia@@YA?AVImage@2@ABV32@W4Transformation@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* TransformImage(n.Image* p0, n.ConstImageRef* p1, n.dr* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Transform@Processing@SydaLia@@YAXABVConstImageRef@2@W4Transformation@12@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void TransformImage(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Change@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ChangeImage(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Change@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ChangeImage(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetCentroid@Processing@SydaLia@@YA?AVImage@2@ABV32@H@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* GetCentroid(n.Image* p0, n.ConstImageRef* p1, int p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetCentroid@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void GetCentroid(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetBoundingBox@Processing@SydaLia@@YAMABVConstImageRef@2@H@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetBoundingBox(n.ConstImageRef* p0, int p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetBoundingBox@Processing@SydaLia@@YA?AUBoundingBoxWidthHeight@12@ABVConstImageRef@2@HH@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double GetBoundingBox(n.ConstImageRef* p0, int p1, int p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?InvertImageInPlace@Processing@SydaLia@@YAXAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* InvertInPlace(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?InvertImageInPlace@Processing@SydaLia@@YAXAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void InvertInPlace(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Invert@Processing@SydaLia@@YAXAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void AbsoluteSum(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ABSum@Processing@SydaLia@@YANABVConstImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* AbsoluteSum(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?HMirror@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* MirrorHorizontal(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?GetOrientation@Processing@SydaLia@@YA?AVImage@2@ABV32@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* MirrorHorizontal(n.Image* p0, n.ConstImageRef* p1, double p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ApplyThreshold@Processing@SydaLia@@YAXAAVImageRef@2@N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ApplyThresholdInPlace(n.ImageRef* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ClosingHoles@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* CloseHoles(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ClosingHoles@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void CloseHoles(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Denoise@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* Denoise(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Denoise@Processing@SydaLia@@YAXAAVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void Denoise(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Shape@Processing@SydaLia@@YA?AVImage@2@ABV32@W4InteractiveTypes@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ShapeImage(n.Image* p0, n.ConstImageRef* p1, n.dr* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Shape@Processing@SydaLia@@YAXABVConstImageRef@2@W4InteractiveTypes@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ShapeImage(n.ConstImageRef* p0, n.dr* p1, n.ImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ProlongedOtsuThreshold@Processing@SydaLia@@YA?AVImage@2@ABV32@NNNN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ProlongedOtsuThreshold(n.Image* p0, n.ConstImageRef* p1, double p2, double p3, double p4, double p5);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ProlongedOtsuThreshold@Processing@SydaLia@@YAXABVConstImageRef@2@NNNNAAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ProlongedOtsuThreshold(n.ConstImageRef* p0, double p1, double p2, double p3, double p4, n.ImageRef* p5);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?CalcAverage@Processing@SydaLia@@YAMABVConstImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double CalcAverage(n.ConstImageRef* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Sum@Processing@SydaLia@@YANABVHistogram@12@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double CalcAverage(n.Processing.Histogram* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?CalcVariance@Processing@SydaLia@@YAMABVConstImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int CalcVariance(n.ConstImageRef* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?ExtractRepresentation@Processing@SydaLia@@YA?AUMemory2D@2@ABVZone@12@ABVImage@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Memory2D* ExtractRepresentation(n.Memory2D* p0, n.dr* p1, int p2, int p3, int p4);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetData@Memory2D@SydaLia@@QAEPAUInteractiveTypes@2@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.dr* Memory2DGetData(n.Memory2D* p0, n.dr* p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetWidth@Memory2D@SydaLia@@QBEHXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int Memory2DGetWidth(n.Memory2D* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetHeight@Memory2D@SydaLia@@QBEHXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int Memory2DGetHeight(n.Memory2D* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetSize@Memory2D@SydaLia@@QBEHXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int Memory2DGetSize(n.Memory2D* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?Diagonal@Memory2D@SydaLia@@QBEHXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int Memory2DDiagonal(n.Memory2D* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?MaxScaling@Processing@SydaLia@@YA?AVImage@2@ABV32@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* MaxScaling(n.Image* p0, n.ConstImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?MaxScaling@Processing@SydaLia@@YAXABVConstImageRef@2@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void MaxScaling(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?QualitySquare@Processing@SydaLia@@YA?AVConstImageRef@2@ABV32@AAVImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.ConstImageRef* QualitySquare(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?QualitySquareX@Processing@SydaLia@@YAHABVConstImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int QualitySquareX(n.ConstImageRef* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?QualitySquareY@Processing@SydaLia@@YAHABVConstImageRef@2@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int QualitySquareY(n.ConstImageRef* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Type@Image@SydaLia@@QBE?AW4PixelType@2@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.PixelType ImageType(n.ConstImageRef* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??4Image@SydaLia@@QAEAAV01@ABV01@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ImageConstruct(n.Image* p0, n.Image* p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??0Image@SydaLia@@QAE@ABULocation@Zone@InteractiveTypes@2@W4PixelType@2@HHABV?$vector@EV?$allocator@E@std@@@std@@@Z", PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ImageConstruct(n.Image* p0, n.dr* p1, n.PixelType p2, int p3, int p4, m.dk* p5);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??0Image@SydaLia@@QAE@HHW4PixelType@1@W4FillType@1@@Z", PreserveSig = true, SetLastError = false)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ImageConstruct(n.Image* p0, int p1, int p2, n.PixelType p3, n.FillType p4);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetPixels@ConstImageRef@SydaLia@@QBEPFXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Image* ConvertPixels(n.Image* p0, n.ConstImageRef* p1, n.PixelType p2);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetPixels@ImageRef@SydaLia@@QBEPFXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void ConvertPixels(n.ConstImageRef* p0, n.ImageRef* p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetPixels@Memory2D@SydaLia@@QBEPAEXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* Memory2DGetPixels(ulong p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __std_type_info_compare", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __std_type_info_compare(__std_type_info_data* p0, __std_type_info_data* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " try_enter_critical_section", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool TryEnterCriticalSection();

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?Print@Image@SydaLia@@QBEXXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void PrintImage(void* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?Clone@ImageRef@SydaLia@@QBE?AVImage@2@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.dr* ImageRefClone(n.ImageRef* p0, n.dr* p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?operator()@ImageRenderer@Processing@SydaLia@@QBEXABVConstImageRef@2@AAVImageRef@3@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RenderImage(n.Processing.ImageRenderer* p0, n.ConstImageRef* p1, n.ImageRef* p2);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetContrast@ImageRenderer@Processing@SydaLia@@QBENXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererContrast(n.Processing.ImageRenderer* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetContrast@ImageRenderer@Processing@SydaLia@@QAENABN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double RendererContrast(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetBrightness@ImageRenderer@Processing@SydaLia@@QAEXABN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererBrightness(n.Processing.ImageRenderer* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetBrightness@ImageRenderer@Processing@SydaLia@@QBENXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double RendererBrightness(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetScale@ImageRenderer@Processing@SydaLia@@QAEXABN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererScale(n.Processing.ImageRenderer* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetScale@ImageRenderer@Processing@SydaLia@@QBENXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double RendererScale(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetVerticalOverscanCorrection@ImageRenderer@Processing@SydaLia@@QAEXABN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererVerticalOverscan(n.Processing.ImageRenderer* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetVerticalOverscanCorrection@ImageRenderer@Processing@SydaLia@@QBENXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double RendererVerticalOverscan(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetHorizontalOverscanCorrection@ImageRenderer@Processing@SydaLia@@QAEXABN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererHorizontalOverscan(n.Processing.ImageRenderer* p0, double p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetHorizontalOverscanCorrection@ImageRenderer@Processing@SydaLia@@QBENXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern double RendererHorizontalOverscan(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetComplexDisplayMethod@ImageRenderer@Processing@SydaLia@@QAEXW4ComplexDisplayMethod@23@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererComplexDisplay(n.Processing.ImageRenderer* p0, n.NativeObject* p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetHorizontalAlignment@ImageRenderer@Processing@SydaLia@@QAEXW4HorizontalAlignment@23@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererComplexDisplayMethod(n.Processing.ImageRenderer* p0, n.Processing.ComplexDisplayMethod p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetComplexDisplayMethod@ImageRenderer@Processing@SydaLia@@QBE?AW4ComplexDisplayMethod@23@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.ComplexDisplayMethod RendererComplexDisplayMethod(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetVerticalAlignment@ImageRenderer@Processing@SydaLia@@QAEXW4VerticalAlignment@23@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererHorizontalAlignment(n.Processing.ImageRenderer* p0, n.Processing.HorizontalAlignment p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetHorizontalAlignment@ImageRenderer@Processing@SydaLia@@QBE?AW4HorizontalAlignment@23@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.HorizontalAlignment RendererHorizontalAlignment(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetStretch@ImageRenderer@Processing@SydaLia@@QAEXW4Stretch@23@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererVerticalAlignment(n.Processing.ImageRenderer* p0, n.Processing.VerticalAlignment p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetVerticalAlignment@ImageRenderer@Processing@SydaLia@@QBE?AW4VerticalAlignment@23@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.VerticalAlignment RendererVerticalAlignment(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetInterpolation@ImageRenderer@Processing@SydaLia@@QAEXW4InterpolationMethod@23@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererStretch(n.Processing.ImageRenderer* p0, n.Processing.Stretch p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetStretch@ImageRenderer@Processing@SydaLia@@QBE?AW4Stretch@23@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.Stretch RendererStretch(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetDisplayTransformation@ImageRenderer@Processing@SydaLia@@QAEXW4Transformation@23@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererDisplayTransformation(n.Processing.ImageRenderer* p0, n.Transformation p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetDisplayTransformation@ImageRenderer@Processing@SydaLia@@QBE?AW4Transformation@23@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Transformation* RendererDisplayTransformation(n.Processing.ImageRenderer* p0, n.Transformation* p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?SetCamera@ImageRenderer@Processing@SydaLia@@QAEXW4InterpolationMethod@23@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererInterpolation(n.Processing.ImageRenderer* p0, n.Processing.InterpolationMethod p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?GetInterpolation@ImageRenderer@Processing@SydaLia@@QBE?AW4InterpolationMethod@23@XZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Processing.InterpolationMethod RendererInterpolation(n.Processing.ImageRenderer* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?InvertPixelRelationToCamera@ImageRenderer@Processing@SydaLia@@QAEXABVInteractiveTypes@3@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void RendererInvertPixelRelation(n.Processing.ImageRenderer* p0, n.dr* p1);

    /// <summary>
    /// Builds a native transformation from six coefficients. ToTransformation passes the x row
    /// (M11, M21, OffsetX) followed by the y row (M12, M22, OffsetY).
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??0Transformation@Processing@SydaLia@@QAE@NNNNNN@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.Transformation* TransformationConstruct(n.Transformation* p0, double p1, double p2, double p3, double p4, double p5, double p6);

    /// <summary>
    /// FillImageRefFromBitmap passes the destination ImageRef first, then width, height, the aoh
    /// and aoi results, the stride and the back-buffer address, in that order.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " ?Create@ImageRef@SydaLia@@SA?AV12@HHW4PixelType@2@HHPAXH_N@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.ImageRef* CreateImageRef(n.ImageRef* p0, int p1, int p2, n.PixelType p3, int p4, int p5, void* p6);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?get@Error@SydaLia@@QBEHXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int ErrorGet(n.Error* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ?get@Win32Error@Win32@SydaLia@@QBEIXZ", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern uint Win32ErrorGet(n.Win32.Win32Error* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??0?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@std@@QAE@ABV01@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.af* StringCopyConstruct(m.af* p0, m.ag* p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??$?HDU?$char_traits@D@std@@V?$allocator@D@1@@std@@YA?AV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@0@ABV10@0@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.ag* StringConcat(m.ag* p0, m.af* p1);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??$?HDU?$char_traits@D@std@@V?$allocator@D@1@@std@@YA?AV?$basic_string@DU?$char_traits@D@std@@V?$allocator@D@2@@0@ABV10@PBD@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern m.ag* StringConcat(m.ag* p0, sbyte* p1);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __gmtime64", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern tm* _gmtime64(long* p0);

    [DllImport("*", CallingConvention = CallingConvention.ThisCall, EntryPoint = " ??0AcquisitionState@SydaLia@@QAE@ABV01@@Z", PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern n.AcquisitionState* AcquisitionStateCopy(n.AcquisitionState* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __mkgmtime64", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern long _mkgmtime64(tm* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " _getFiberPtrId", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* _getFiberPtrId();

    /// <summary>
    /// ShutdownCallback calls this only while acw is set, and marks native startup as uninitialized
    /// only after it returns.
    /// </summary>
    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " _cexit", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " Sleep", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " abort", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __security_init_cookie", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __FrameUnwindFilter", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __current_exception_context", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void** __current_exception_context();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " terminate", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [DllImport("*", CallingConvention = CallingConvention.Cdecl, EntryPoint = " __current_exception", ExactSpelling = true, PreserveSig = true, SetLastError = true)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void** __current_exception();

    /// <summary>
    /// Passes one address to afc twice, viewed once as m.NativeNode and once as m.NativeLink, so
    /// both views start at the first byte of the same object.
    /// </summary>
    internal unsafe static void ResetStreamState(n.NativeObject* i)
    {
        afc((m.NativeNode*)i, (m.NativeLink*)i);
    }

    /// <summary>
    /// Empty body, so a call changes nothing. Callers can invoke it for every element without a
    /// check; the other empty Destroy and DestroyRange overloads below work the same way.
    /// </summary>
    internal unsafe static void Destroy(m.ap* i)
    {
    }

    /// <summary>
    /// Returns the same address under another type, so the allocator view begins at the container's
    /// first byte and no offset is applied.
    /// </summary>
    internal unsafe static m.NativeLink* GetAllocator(m.NativeContainer* i)
    {
        return (m.NativeLink*)i;
    }

    internal unsafe static void Destroy(m.ar._Bxty* i)
    {
    }

    /// <summary>
    /// Writes _Pnode as a 64-bit value into the iterator's first eight bytes, then returns the same
    /// iterator pointer so the call can be chained.
    /// </summary>
    internal unsafe static m.ad* InitIterator(m.ad* i, m.aw* _Pnode, m.NativeNode* _Plist)
    {
        *(long*)i = (long)_Pnode;
        return i;
    }

    /// <summary>
    /// Reports 9223372036854775807, the largest long, whatever i points to. The m.ag overload
    /// further down reports one less.
    /// </summary>
    internal unsafe static ulong MaxSize(m.af* i)
    {
        return 9223372036854775807UL;
    }

    /// <summary>
    /// Treats the same address as m.ba and hands it to afo. The m.bc overload below does the same,
    /// so both types share one release path.
    /// </summary>
    internal unsafe static void ReleaseReference(m.az* i)
    {
        afo((m.ba*)i);
    }

    internal unsafe static m.aw* Allocate(m.NativeLink* i, ulong _Count)
    {
        // 384307168202282325 is ulong.MaxValue divided by 48 and rounded down, the largest count
        // whose byte size still fits in 64 bits. Any larger count goes to aee before the
        // multiplication, so the product below cannot wrap.
        if (_Count > 384307168202282325UL)
        {
            aee();
        }

        // Example: a _Count of 100 gives 4800 bytes and takes the afv branch, while a _Count of 10
        // gives 480 bytes and uses @new.
        ulong n = _Count * 48UL;
        void* p;
        if (n >= 4096)
        {
            p = afv(n);
        }
        else if (n != 0)
        {
            p = @new(n);
        }
        else
        {
            // A zero count returns null without calling native code, so callers must accept a null
            // block for an empty request. Every Allocate overload in this class follows this
            // pattern.
            p = null;
        }

        return (m.aw*)p;
    }

    internal unsafe static void ReleaseReference(m.bc* i)
    {
        afo((m.ba*)i);
    }

    internal unsafe static void ReleaseBlock(m.cf* i)
    {
        // The block's first eight bytes are read as an address. A zero value means nothing was
        // allocated, so agh is skipped, and a cleared block can be released again without a native
        // call.
        ulong n = (ulong)(*(long*)i);
        if (n != 0)
        {
            agh(n);
        }
    }

    internal unsafe static int* Allocate(m.cg* i, ulong _Count)
    {
        // 4611686018427387903 is ulong.MaxValue divided by 4, the size of an int. Example: 1000
        // ints make 4000 bytes and use @new, while 1024 ints make exactly 4096 bytes and take afv,
        // because the threshold test includes 4096.
        if (_Count > 4611686018427387903UL)
        {
            aee();
        }

        ulong n = _Count * sizeof(int);
        void* p;
        if (n >= 4096)
        {
            p = afv(n);
        }
        else if (n != 0)
        {
            p = @new(n);
        }
        else
        {
            p = null;
        }

        return (int*)p;
    }

    internal unsafe static void Destroy(m._Ref_count_base* i)
    {
    }

    /// <summary>
    /// Maps each native pixel type to the WPF format with the same byte layout. Only the seven
    /// listed values are accepted; any other value throws ArgumentException, so callers converting
    /// arbitrary images must handle it. ToPixelType reverses this mapping over the same seven
    /// pairs.
    /// </summary>
    internal static PixelFormat ToWpfPixelFormat(n.PixelType value)
    {
        switch (value)
        {
            case n.PixelType.Gray8:
            {
                return PixelFormats.Gray8;
            }

            case n.PixelType.Gray16:
            {
                return PixelFormats.Gray16;
            }

            case n.PixelType.Gray32Float:
            {
                return PixelFormats.Gray32Float;
            }

            case n.PixelType.Rgb24:
            {
                return PixelFormats.Rgb24;
            }

            case n.PixelType.Bgr24:
            {
                return PixelFormats.Bgr24;
            }

            // Bgr32 maps to the WPF Bgr32 format, whose fourth byte is unused and not read as
            // alpha. Converting back with ToPixelType gives Bgr32 again.
            case n.PixelType.Bgr32:
            {
                return PixelFormats.Bgr32;
            }

            case n.PixelType.Bgra32:
            {
                return PixelFormats.Bgra32;
            }

            default:
            {
                throw new ArgumentException("Unsupported PixelType");
            }
        }
    }

    /// <summary>
    /// Compares the format with each supported WPF format in turn, using PixelFormat equality.
    /// Formats outside the seven, such as Pbgra32 or Indexed8, fall through to ArgumentException.
    /// Round trip example: ToPixelType(ToWpfPixelFormat(Rgb24)) gives Rgb24.
    /// </summary>
    internal static n.PixelType ToPixelType(PixelFormat format)
    {
        if (format == PixelFormats.Gray8)
        {
            return n.PixelType.Gray8;
        }

        if (format == PixelFormats.Gray16)
        {
            return n.PixelType.Gray16;
        }

        if (format == PixelFormats.Gray32Float)
        {
            return n.PixelType.Gray32Float;
        }

        if (format == PixelFormats.Rgb24)
        {
            return n.PixelType.Rgb24;
        }

        if (format == PixelFormats.Bgr24)
        {
            return n.PixelType.Bgr24;
        }

        if (format == PixelFormats.Bgr32)
        {
            return n.PixelType.Bgr32;
        }

        if (format == PixelFormats.Bgra32)
        {
            return n.PixelType.Bgra32;
        }

        throw new ArgumentException("Unsupported PixelType");
    }

    /// <summary>
    /// Hands the vector to aid. The m.dh and m.di overloads below do the same with aie and aif, so
    /// each vector type has its own teardown routine.
    /// </summary>
    internal unsafe static void DestroyVector(m.dg* i)
    {
        aid(i);
    }

    internal unsafe static void DestroyVector(m.dh* i)
    {
        aie(i);
    }

    internal unsafe static void DestroyVector(m.di* i)
    {
        aif(i);
    }

    /// <summary>
    /// Frees the GCHandle whose IntPtr value sits in the first eight bytes of i, then zeroes that
    /// slot. The zeroing matters: a second call builds a GCHandle from IntPtr.Zero and throws
    /// InvalidOperationException, instead of freeing a handle value that may have been reused.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FreeHandle(dj* i)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)i);
        gCHandle.Free();
        *(long*)i = 0L;
    }

    internal unsafe static void DestroyRange(m.dg* i, n.aj* _First, n.aj* _Last)
    {
    }

    /// <summary>
    /// Returns the same address as m.dq, the view that Allocate(m.dq*) below uses to obtain double
    /// storage for this vector.
    /// </summary>
    internal unsafe static m.dq* GetAllocator(m.di* i)
    {
        return (m.dq*)i;
    }

    internal unsafe static void DestroyRange(m.di* i, double* _First, double* _Last)
    {
    }

    /// <summary>
    /// Builds a new flag set from four bits of _Mode. When bit 1 is clear, 4 is added; when bit 2
    /// is clear, 2 is added; bit 8 is copied through as 8; and bit 4 becomes 16. All other bits are
    /// ignored. Examples: 0 gives 6, 1 gives 2, 3 gives 0, 8 gives 14, and 4 gives 22.
    /// </summary>
    internal static int GetStreamModeFlags(int _Mode)
    {
        // The first two tests are inverted: setting bit 1 or bit 2 in _Mode removes 4 or 2 from
        // the result instead of adding something.
        int num = ((_Mode & 1) != 0) ? 0 : 4;
        if ((_Mode & 2) == 0)
        {
            num |= 2;
        }

        if ((_Mode & 8) != 0)
        {
            num |= 8;
        }

        if ((_Mode & 4) != 0)
        {
            num |= 16;
        }

        return num;
    }

    internal unsafe static double* Allocate(m.dq* i, ulong _Count)
    {
        // 2305843009213693951 is ulong.MaxValue divided by 8, the size of a double. Example: 512
        // doubles make exactly 4096 bytes and take afv, while 511 make 4088 bytes and use @new.
        if (_Count > 2305843009213693951UL)
        {
            aee();
        }

        ulong n = _Count * sizeof(double);
        void* p;
        if (n >= 4096)
        {
            p = afv(n);
        }
        else if (n != 0)
        {
            p = @new(n);
        }
        else
        {
            p = null;
        }

        return (double*)p;
    }

    internal unsafe static n.aj* Allocate(m.dp* i, ulong _Count)
    {
        // 1152921504606846975 is ulong.MaxValue divided by 16, because each n.aj takes 16 bytes
        // here. Example: 256 elements make 4096 bytes and take afv, while 255 make 4080 bytes and
        // use @new.
        if (_Count > 1152921504606846975UL)
        {
            aee();
        }

        ulong j = _Count * 16UL;
        void* p;
        if (j >= 4096)
        {
            p = afv(j);
        }
        else if (j != 0)
        {
            p = @new(j);
        }
        else
        {
            p = null;
        }

        return (n.aj*)p;
    }

    internal unsafe static void Destroy(m.dv* i)
    {
    }

    internal unsafe static void Destroy(m.dw* i)
    {
    }

    internal unsafe static void Destroy(m.dy* i)
    {
    }

    internal unsafe static void Destroy(m.ea* i)
    {
    }

    internal unsafe static void Destroy(m.ec* i)
    {
    }

    internal unsafe static void Destroy(m.ee* i)
    {
    }

    internal unsafe static void Destroy(m.eg* i)
    {
    }

    /// <summary>
    /// Reads t.Value once, so a composite transform becomes its single current matrix. WPF maps a
    /// point as x' = x*M11 + y*M21 + OffsetX and y' = x*M12 + y*M22 + OffsetY, and the six
    /// arguments follow those two rows. Example: TranslateTransform(5, 7) passes 1, 0, 5, 0, 1, 7.
    /// </summary>
    internal unsafe static n.Transformation* ToTransformation(n.Transformation* i, Transform t)
    {
        Matrix value = t.Value;
        TransformationConstruct(i, value.M11, value.M21, value.OffsetX, value.M12, value.M22, value.OffsetY);
        return i;
    }

    /// <summary>
    /// Halves round away from zero (2.5 gives 3, -0.5 gives -1), unlike the default Math.Round,
    /// which gives 2 for 2.5. The cast only drops a fraction that is already zero.
    /// </summary>
    internal static int RoundToInt(double value)
    {
        return (int)round(value);
    }

    /// <summary>
    /// Reads a GCHandle from the first eight bytes of i and returns its target as BitmapData. A
    /// null target gives null, a target of another type throws InvalidCastException, and a zeroed
    /// slot throws InvalidOperationException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static BitmapData GetBitmapData(fl* i)
    {
        IntPtr intPtr = new IntPtr(*(long*)i);
        return (BitmapData)((GCHandle)intPtr).Target;
    }

    /// <summary>
    /// Does the same lookup as GetBitmapData. The result is a reference to the same BitmapData
    /// object, not a duplicate of it.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static BitmapData GetBitmapDataCopy(fl* i)
    {
        IntPtr intPtr = new IntPtr(*(long*)i);
        return (BitmapData)((GCHandle)intPtr).Target;
    }

    /// <summary>
    /// Changes the target of the existing handle instead of allocating a new one, so the value in
    /// the slot stays valid for native holders and no extra Free is owed. InitBitmapDataHandle must
    /// have run first; on a zeroed slot this throws.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static fl* SetBitmapData(fl* i, BitmapData t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)i);
        gCHandle.Target = t;
        return i;
    }

    /// <summary>
    /// Pairs with InitBitmapDataHandle. Freeing the handle lets the BitmapData be collected, and
    /// zeroing the slot makes a later GetBitmapData throw instead of reading a freed handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void ReleaseBitmapDataHandle(fl* i)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)i);
        gCHandle.Free();
        *(long*)i = 0L;
    }

    /// <summary>
    /// Allocates a normal, unpinned handle with a null target and stores its value in the slot. The
    /// expected order is Init, any number of Set and Get calls, then one Release. The handle keeps
    /// its target alive, though the target may still move, because only the reference is stored.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static fl* InitBitmapDataHandle(fl* i)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)i = (long)(void*)intPtr;
        return i;
    }

    /// <summary>
    /// Same lookup as GetBitmapData, with a cast to System.Drawing.Bitmap. The InvalidCastException
    /// and InvalidOperationException cases apply in the same way.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static Bitmap GetBitmap(fm* i)
    {
        IntPtr intPtr = new IntPtr(*(long*)i);
        return (Bitmap)((GCHandle)intPtr).Target;
    }

    /// <summary>
    /// Frees the Bitmap's handle and zeroes the slot, so a later GetBitmap on this struct throws
    /// instead of reading a stale handle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void ReleaseBitmap(fm* i)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)i);
        gCHandle.Free();
        *(long*)i = 0L;
    }

    /// <summary>
    /// Points j at the WriteableBitmap's back buffer without copying any pixels. Width, height,
    /// stride and address come straight from the bitmap, and its Format is passed to both aoh and
    /// aoi. Writes through j change the bitmap's memory, but WPF shows them only once the area is
    /// marked dirty, as MarkBitmapDirty does, and WPF expects back-buffer access only between Lock
    /// and Unlock.
    /// </summary>
    internal unsafe static n.ImageRef* FillImageRefFromBitmap(n.Net.LockedWriteableBitmap* i, n.ImageRef* j)
    {
        // Each property read looks the bitmap up again through its GCHandle, and every lookup
        // returns the same WriteableBitmap object, so the values are consistent.
        IntPtr backBuffer = GetWriteableBitmap((fn*)i).BackBuffer;
        PixelFormat format = GetWriteableBitmap((fn*)i).Format;
        PixelFormat format2 = GetWriteableBitmap((fn*)i).Format;
        CreateImageRef(j, GetWriteableBitmap((fn*)i).PixelWidth, GetWriteableBitmap((fn*)i).PixelHeight, aoh(format2), aoi(format), GetWriteableBitmap((fn*)i).BackBufferStride, (void*)backBuffer);
        return j;
    }

    /// <summary>
    /// Marks the whole bitmap as changed, for example (0, 0, 640, 480) for a 640 by 480 bitmap, so
    /// WPF reads all of it again. AddDirtyRect throws InvalidOperationException unless the bitmap
    /// is locked when it is called.
    /// </summary>
    internal unsafe static void MarkBitmapDirty(n.Net.LockedWriteableBitmap* i)
    {
        Int32Rect dirtyRect = new Int32Rect(0, 0, GetWriteableBitmap((fn*)i).PixelWidth, GetWriteableBitmap((fn*)i).PixelHeight);
        GetWriteableBitmap((fn*)i).AddDirtyRect(dirtyRect);
    }

    /// <summary>
    /// Returns the WriteableBitmap held by the GCHandle in the first eight bytes of i.
    /// FillImageRefFromBitmap and MarkBitmapDirty reach the bitmap only through this method.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static WriteableBitmap GetWriteableBitmap(fn* i)
    {
        IntPtr intPtr = new IntPtr(*(long*)i);
        return (WriteableBitmap)((GCHandle)intPtr).Target;
    }

    /// <summary>
    /// Frees the WriteableBitmap's handle and zeroes the slot. Any later GetWriteableBitmap call,
    /// including those inside FillImageRefFromBitmap or MarkBitmapDirty, then throws
    /// InvalidOperationException.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void ReleaseBitmapHandle(fn* i)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)i);
        gCHandle.Free();
        *(long*)i = 0L;
    }

    internal unsafe static n.Net.ToCppString* InitCppString(n.Net.ToCppString* i, string pStr)
    {
        // Null is rejected before anything is allocated, so on this path the slot at i is left as
        // it was.
        if (pStr == null)
        {
            throw new ArgumentNullException("null reference");
        }

        // A normal GCHandle keeps the string alive until ReleaseCppString frees it, and its value
        // goes into the first eight bytes of the struct.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(pStr);
        *(long*)i = (long)(void*)intPtr;
        return i;
    }

    /// <summary>
    /// Identity conversion. This method and the five that follow each return their argument
    /// unchanged, because int, uint and double pass between the managed and native sides as they
    /// are.
    /// </summary>
    internal static int ToInt32(int value)
    {
        return value;
    }

    internal static int FromInt32(int value)
    {
        return value;
    }

    internal static uint ToUInt32(uint value)
    {
        return value;
    }

    internal static uint FromUInt32(uint value)
    {
        return value;
    }

    internal static double ToDouble(double value)
    {
        return value;
    }

    internal static double FromDouble(double value)
    {
        return value;
    }

    /// <summary>
    /// Frees the handle through the fr release path on the same slot. A ToCppString released here
    /// must not also be released as fr, because the second release throws on the zeroed slot.
    /// </summary>
    internal unsafe static void ReleaseCppString(n.Net.ToCppString* i)
    {
        ReleaseStringHandle((fr*)i);
    }

    /// <summary>
    /// Returns the string held by the handle in the first eight bytes. A null target gives null,
    /// and a zeroed slot throws InvalidOperationException. GetStringValueCopy below does the same
    /// lookup and returns the same string instance.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static string GetStringValue(fr* i)
    {
        IntPtr intPtr = new IntPtr(*(long*)i);
        return (string)((GCHandle)intPtr).Target;
    }

    [SecuritySafeCritical]
    internal unsafe static string GetStringValueCopy(fr* i)
    {
        IntPtr intPtr = new IntPtr(*(long*)i);
        return (string)((GCHandle)intPtr).Target;
    }

    /// <summary>
    /// Frees the string handle and zeroes the slot. ReleaseCppString and ReleaseLanguageHandle both
    /// end up here, so each slot must reach this method exactly once.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void ReleaseStringHandle(fr* i)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)i);
        gCHandle.Free();
        *(long*)i = 0L;
    }

    /// <summary>
    /// Copies by allocating a second handle to the same target, not by copying the handle value.
    /// Afterwards i and r own separate handles that must each be released once, and freeing one
    /// leaves the other valid. If r is zeroed, the method throws InvalidOperationException before i
    /// is written.
    /// </summary>
    internal unsafe static fr* CopyStringHandle(fr* i, fr* r)
    {
        IntPtr intPtr = new IntPtr(*(long*)r);
        GCHandle gCHandle = (GCHandle)intPtr;
        IntPtr intPtr2 = (IntPtr)GCHandle.Alloc(gCHandle.Target);
        *(long*)i = (long)(void*)intPtr2;
        return i;
    }

    internal unsafe static void Destroy(m.ao* i)
    {
    }

    internal unsafe static void Destroy(m.aq._Bxty* i)
    {
    }

    /// <summary>
    /// Reports 9223372036854775806, one less than the largest long, whatever i points to.
    /// </summary>
    internal unsafe static ulong MaxSize(m.ag* i)
    {
        return 9223372036854775806UL;
    }

    internal unsafe static char* Allocate(m.av* i, ulong _Count)
    {
        // In C#, sizeof(char) is 2, and any count up to long.MaxValue makes at most ulong.MaxValue
        // - 1 bytes, so the product cannot wrap. Example: 2048 chars make 4096 bytes and take afv,
        // while 2047 make 4094 bytes and use @new.
        if (_Count > 9223372036854775807UL)
        {
            aee();
        }

        ulong n = _Count * sizeof(char);
        void* p;
        if (n >= 4096)
        {
            p = afv(n);
        }
        else if (n != 0)
        {
            p = @new(n);
        }
        else
        {
            p = null;
        }

        return (char*)p;
    }

    /// <summary>
    /// Passes the native address to the n.Net.Image constructor as an IntPtr. Nothing is checked
    /// here, so a null image reaches the constructor as IntPtr.Zero.
    /// </summary>
    internal unsafe static n.Net.Image WrapImage(n.Image* image)
    {
        IntPtr intPtr = new IntPtr(image);
        return new n.Net.Image(intPtr);
    }

    /// <summary>
    /// Passes the same address, viewed as m.fx and as m.fy, to arf, matching the pattern of
    /// ResetStreamState above.
    /// </summary>
    internal unsafe static void FreeNodes(m.ft* i)
    {
        arf((m.fx*)i, (m.fy*)i);
    }

    /// <summary>
    /// Hands the container to aqz; the m.fv overload below uses ara instead.
    /// </summary>
    internal unsafe static void DestroyContainer(m.fu* i)
    {
        aqz(i);
    }

    internal unsafe static void DestroyContainer(m.fv* i)
    {
        ara(i);
    }

    internal unsafe static m.gc* Allocate(m.fy* i, ulong _Count)
    {
        // Uses the same 48-byte element bound as the first Allocate. Example: 85 elements make
        // 4080 bytes and use @new, while 86 make 4128 bytes and take afv.
        if (_Count > 384307168202282325UL)
        {
            aee();
        }

        ulong n = _Count * 48UL;
        void* p;
        if (n >= 4096)
        {
            p = afv(n);
        }
        else if (n != 0)
        {
            p = @new(n);
        }
        else
        {
            p = null;
        }

        return (m.gc*)p;
    }

    /// <summary>
    /// Both this overload and the m.gt one treat the address as m.gs and release it through asn.
    /// </summary>
    internal unsafe static void ReleaseReference(m.gr* i)
    {
        asn((m.gs*)i);
    }

    internal unsafe static void ReleaseReference(m.gt* i)
    {
        asn((m.gs*)i);
    }

    internal unsafe static void Destroy(n.ConstAnnotationVisitor* i)
    {
    }

    /// <summary>
    /// Returns the annotation held by the GCHandle in the first eight bytes of i. A null target
    /// gives null, and a zeroed slot throws InvalidOperationException.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static n.Net.Annotation GetAnnotation(hc* i)
    {
        IntPtr intPtr = new IntPtr(*(long*)i);
        return (n.Net.Annotation)((GCHandle)intPtr).Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle, so the handle value seen by native code does not
    /// change. InitAnnotationHandle must run first.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static hc* SetAnnotation(hc* i, n.Net.Annotation t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)i);
        gCHandle.Target = t;
        return i;
    }

    /// <summary>
    /// Frees the annotation handle and zeroes the slot. This must happen exactly once per
    /// InitAnnotationHandle, or the annotation stays reachable.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static void ReleaseAnnotationHandle(hc* i)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)i);
        gCHandle.Free();
        *(long*)i = 0L;
    }

    /// <summary>
    /// Starts the annotation slot with a handle whose target is null. GetAnnotation returns null
    /// until SetAnnotation stores an annotation.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static hc* InitAnnotationHandle(hc* i)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)i = (long)(void*)intPtr;
        return i;
    }

    internal unsafe static m.gb* Allocate(m.ga* i, ulong _Count)
    {
        // 1152921504606846975 is ulong.MaxValue divided by 16, the element size used here.
        // Example: 256 elements reach exactly 4096 bytes and take afv.
        if (_Count > 1152921504606846975UL)
        {
            aee();
        }

        ulong n = _Count * 16UL;
        void* p;
        if (n >= 4096)
        {
            p = afv(n);
        }
        else if (n != 0)
        {
            p = @new(n);
        }
        else
        {
            p = null;
        }

        return (m.gb*)p;
    }

    internal unsafe static void Destroy(m.he* i)
    {
    }

    internal unsafe static n.ColorLabel* Allocate(m.fz* i, ulong _Count)
    {
        // 461168601842738790 is ulong.MaxValue divided by 40 and rounded down. At 40 bytes per
        // label, 102 labels make 4080 bytes and use @new, while 103 make 4120 bytes and take afv.
        if (_Count > 461168601842738790UL)
        {
            aee();
        }

        ulong j = _Count * 40UL;
        void* p;
        if (j >= 4096)
        {
            p = afv(j);
        }
        else if (j != 0)
        {
            p = @new(j);
        }
        else
        {
            p = null;
        }

        return (n.ColorLabel*)p;
    }

    /// <summary>
    /// Always throws. The exception carries both the load failure and the one raised while cleaning
    /// up after it, so neither is lost. nestedException is null when the cleanup failure was caught
    /// by the untyped clause in ExitAfterFailedLoad.
    /// </summary>
    internal static void ThrowHandlerFailure(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Always throws a ModuleLoadException carrying only the message text.
    /// </summary>
    internal static void ThrowModuleLoadFailed(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// Always throws. The load method passes the message currently held in its string handle,
    /// together with the exception that stopped the load.
    /// </summary>
    internal static void ThrowModuleLoadFailedWithInner(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds the handler to b.ModuleUninitializer; FailRegisterUnloadEvents uses this to register
    /// OnAppDomainUnload.
    /// </summary>
    internal static void RegisterUnloadHandler(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        // Only the two values 0 and 1 of __scrt_native_dllmain_reason give false; every other
        // value gives true.
        uint reason = __scrt_native_dllmain_reason;
        if (reason == 0 || reason == 1)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Does not use cookie and always returns 0.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static int ReleaseCookie(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool CanRunManagedCode()
    {
        // True when avc() holds and act is false, or when avd() holds, acz is false and native
        // startup is still uninitialized. ShutdownCallback clears act and acz, so after it runs
        // the outcome depends only on avc(), avd() and the startup state.
        return (avc() && !act) || (avd() && !acz && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
    }

    /// <summary>
    /// Reports acr; the startupComplete field is not consulted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsManagedStartupDone()
    {
        return acr;
    }

    /// <summary>
    /// Setting this to 0 turns OnAppDomainUnload into a no-op until something sets it again.
    /// </summary>
    internal static void ResetExitArmed()
    {
        exitHandlersArmed = 0;
    }

    /// <summary>
    /// Clearing this allows the next OnAppDomainUnload, if exitHandlersArmed is nonzero, to run the
    /// exit work again.
    /// </summary>
    internal static void ResetUnloadStarted()
    {
        unloadStarted = 0;
    }

    internal static void ResetStartupComplete()
    {
        startupComplete = false;
    }

    internal static void ResetLastProgress()
    {
        lastProgress = b.Progress.NotStarted;
    }

    internal static void ResetPendingProgress()
    {
        pendingProgress = b.Progress.NotStarted;
    }

    internal static void ResetFinalProgress()
    {
        finalProgress = b.Progress.NotStarted;
    }

    internal static void ResetActiveProgress()
    {
        activeProgress = b.Progress.NotStarted;
    }

    /// <summary>
    /// Writes the stage message into the handle at i before calling avg. If avg throws while the
    /// load method is running, that method's catch then reports this message instead of the generic
    /// one.
    /// </summary>
    [SecuritySafeCritical]
    internal unsafe static void FailInitializeDefaultDomain(b.LanguageSupport* i)
    {
        SetHandleMessage((fr*)i, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        avg();
    }

    /// <summary>
    /// Stores the stage message first and then registers OnAppDomainUnload. If registration throws
    /// during a load, the failure reports this stage.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void FailRegisterUnloadEvents(b.LanguageSupport* i)
    {
        SetHandleMessage((fr*)i, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(OnAppDomainUnload);
    }

    /// <summary>
    /// Calls _app_exit_callback. OnAppDomainUnload and ExitAfterFailedLoad call it between the acu
    /// decrement and the optional avx call.
    /// </summary>
    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback, then clears act. If acw is set, it runs _cexit, returns native startup
    /// to uninitialized and clears acw, in that order. Finally it clears acz. The cookie is not
    /// read, and the result is always 0.
    /// </summary>
    [SecurityCritical]
    internal unsafe static int ShutdownCallback(void* cookie)
    {
        _exit_callback();
        act = false;
        if (acw)
        {
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            acw = false;
        }

        acz = false;
        return 0;
    }

    /// <summary>
    /// Runs its body only when exitHandlersArmed is nonzero and this call is the first to change
    /// unloadStarted from 0 to 1. Later or concurrent calls see 1 and return at once, so the exit
    /// callback and avx run at most once per arming.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    [SecurityCritical]
    internal static void OnAppDomainUnload(object A_0, EventArgs A_1)
    {
        if (exitHandlersArmed != 0 && Interlocked.Exchange(ref unloadStarted, 1) == 0)
        {
            // The decrement result is taken before the callback runs, so avx runs after
            // _app_exit_callback and only in the call that brings acu to 0.
            bool num = Interlocked.Decrement(ref acu) == 0;
            RunAppExitCallback();
            if (num)
            {
                avx();
            }
        }
    }

    /// <summary>
    /// Undoes the acu increment made by the load method, following the same sequence as
    /// OnAppDomainUnload but without its flags. A failure during this cleanup is rethrown by
    /// ThrowHandlerFailure with the load exception attached, so the caller sees both.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void ExitAfterFailedLoad(b.LanguageSupport* i, Exception innerException)
    {
        try
        {
            bool num = Interlocked.Decrement(ref acu) == 0;
            RunAppExitCallback();
            if (num)
            {
                avx();
            }
        }
        catch (Exception nestedException)
        {
            ThrowHandlerFailure(innerException, nestedException);
        }
        catch
        {
            // Handles throws not caught by the typed clause above. No exception object is
            // available, so null is passed as the nested exception.
            ThrowHandlerFailure(innerException, null);
        }
    }

    /// <summary>
    /// Starts the first eight bytes of the LanguageSupport as a string handle with a null target,
    /// which the Set and Get calls of the load path then use. ReleaseLanguageHandle must free it.
    /// </summary>
    [SecurityCritical]
    internal unsafe static b.LanguageSupport* CreateLanguageHandle(b.LanguageSupport* i)
    {
        InitStringHandle((fr*)i);
        return i;
    }

    /// <summary>
    /// Frees the message handle that CreateLanguageHandle created and zeroes its slot.
    /// </summary>
    [SecurityCritical]
    internal unsafe static void ReleaseLanguageHandle(b.LanguageSupport* i)
    {
        ReleaseStringHandle((fr*)i);
    }

    /// <summary>
    /// Loads the module and turns any failure into a ModuleLoadException. The order is: store a
    /// generic message, increment acu, then run avu. If avu throws, acu is decremented again
    /// through ExitAfterFailedLoad, but only if the increment happened, and the exception carries
    /// whatever message the handle holds at that moment.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal unsafe static void LoadModuleSafely(b.LanguageSupport* i)
    {
        bool @bool = false;
        // Prepares the constrained region so that the methods its handlers call are prepared ahead
        // of time, and the cleanup does not fail for lack of preparation after an error.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // This generic message stays in place unless a later stage, such as
            // FailInitializeDefaultDomain or FailRegisterUnloadEvents, overwrites it before
            // failing.
            SetHandleMessage((fr*)i, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                // The increment and the flag sit in a finally block, which a thread abort cannot
                // interrupt. The flag therefore records exactly whether acu was raised, and the
                // catch never decrements a count that was not incremented.
                _ = Interlocked.Increment(ref acu);
                @bool = true;
            }

            // Any exception from avu, or from anything it calls, lands in the catch clauses below
            // with @bool already true.
            avu(i);
        }
        catch (Exception ex)
        {
            // Cleanup comes first, so acu is back in balance before the load failure is thrown; if
            // cleanup itself throws, ThrowHandlerFailure replaces the exception below.
            if (@bool)
            {
                ExitAfterFailedLoad(i, ex);
            }

            // Reads the message currently in the handle, so the exception names the last stage
            // that stored one, with ex as its inner exception.
            ThrowModuleLoadFailedWithInner(GetStringValueCopy((fr*)i), ex);
        }
        catch
        {
            if (@bool)
            {
                ExitAfterFailedLoad(i, null);
            }

            ThrowModuleLoadFailedWithInner(GetStringValueCopy((fr*)i), null);
        }
    }

    /// <summary>
    /// Changes the target of the existing handle to t and returns i. The slot must already hold a
    /// handle from InitStringHandle, or the call throws on the zero value.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal unsafe static fr* SetHandleMessage(fr* i, string t)
    {
        GCHandle gCHandle = (GCHandle)new IntPtr(*(long*)i);
        gCHandle.Target = t;
        return i;
    }

    /// <summary>
    /// Allocates a handle with a null target and stores its value, so SetHandleMessage and
    /// GetStringValueCopy can be used on i afterwards.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal unsafe static fr* InitStringHandle(fr* i)
    {
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(null);
        *(long*)i = (long)(void*)intPtr;
        return i;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static ValueType GetStoredValue()
    {
        // Rebuilds a GCHandle from the stored raw value and returns it boxed as a ValueType. When
        // no handle value is stored, the result is null.
        if (appDomainHandle != null)
        {
            return (ValueType)GCHandle.FromIntPtr(new IntPtr(appDomainHandle));
        }

        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static void SetStoredValue(object value)
    {
        // The stored pointer is cleared before awh runs, so GetStoredValue returns null from this
        // point on.
        appDomainHandle = null;
        awh(value);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasStoredValue()
    {
        // Reports whether awi() currently returns a value. IncrementStoredRef and TryAcquireStore
        // use this to decide whether a store exists.
        return awi() != null;
    }

    /// <summary>
    /// Creates the store on first use and counts users. If no value is stored, a fresh object is
    /// stored and the count restarts at 0, so the first caller leaves it at 1. Example: two
    /// increments followed by two decrements move the count 1, 2, 1, 0, and awj runs on the second
    /// decrement.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void IncrementStoredRef()
    {
        if (!HasStoredValue())
        {
            SetStoredValue(new object());
            atexitRefCount = 0;
        }

        atexitRefCount++;
    }

    /// <summary>
    /// Counts one user out. When the count reaches 0, awj runs; every IncrementStoredRef must be
    /// matched by one call here.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void DecrementStoredRef()
    {
        atexitRefCount--;
        if (atexitRefCount == 0)
        {
            awj();
        }
    }

    /// <summary>
    /// Counts the caller in, then reports whether a stored value now exists. The count is raised
    /// even when the result is false, so ReleaseStore must be called in either case.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryAcquireStore()
    {
        IncrementStoredRef();
        return HasStoredValue();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseStore()
    {
        DecrementStoredRef();
    }

    /// <summary>
    /// Sets up the exit list kept in adm, adq and adn, and returns 1 only when the store was
    /// acquired; otherwise it returns 0 and leaves them untouched.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_m()
    {
        bool flag = true;
        int num = 0;
        if (TryAcquireStore() == flag)
        {
            // Marshal.AllocHGlobal throws OutOfMemoryException when it cannot allocate, so no null
            // check follows.
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            // The begin pointer is stored encoded, and the end pointer is set equal to it, which
            // makes an empty list.
            adm = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            adq = adm;
            // 32 entries of eight bytes fill the 256 bytes allocated above.
            adn = 32uL;
            num = 1;
        }

        return num;
    }

    /// <summary>
    /// Builds the app-domain exit list in the same way as _initatexit_m, but returns 1 whether or
    /// not the store was acquired, so a failed acquire cannot be told apart from success through
    /// the return value.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        bool flag = true;
        if (TryAcquireStore() == flag)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32uL;
        }

        return 1;
    }

    /// <summary>
    /// Returns the handle of the module that defines b.ThisModule. ResolveFunctionPointer resolves
    /// its tokens in this module.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the value passed in as a method metadata token, not as a callable address, and
    /// returns the native entry point of the method it names.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        // The pointer value is truncated to 32 bits to form the token. ResolveMethodHandle throws
        // when the token does not name a method in this module.
        RuntimeMethodHandle runtimeMethodHandle = GetModuleHandle().ResolveMethodHandle((int)(nint)methodToken);
        return (delegate*<void*>)runtimeMethodHandle.GetFunctionPointer().ToPointer();
    }
}
