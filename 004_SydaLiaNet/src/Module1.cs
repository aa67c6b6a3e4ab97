using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using std;

internal partial class Module1
{

/// <summary>
/// Fixed-address static values, so native code can hold a stable pointer to them.
/// </summary>
[FixedAddressValueType]
internal static int uninitializeStarted;

[FixedAddressValueType]
internal static NativeLoader.Progress startupProgress;

[FixedAddressValueType]
internal static NativeLoader.Progress shutdownProgress;

[FixedAddressValueType]
internal static int handlerRegistered;

[FixedAddressValueType]
internal static bool startupComplete;

[FixedAddressValueType]
internal static NativeLoader.Progress initProgress;

[FixedAddressValueType]
internal static NativeLoader.Progress exitProgress;

[FixedAddressValueType]
internal static unsafe delegate*<void>* __onexitbegin_app_domain;

[FixedAddressValueType]
internal static unsafe delegate*<void>* __onexitend_app_domain;

[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
[SecurityCritical]
[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
[SuppressUnmanagedCodeSecurity]
public static extern unsafe void* DecodePointer(void* _Ptr);

[FixedAddressValueType]
internal static unsafe void* managedTokenHandle;

[FixedAddressValueType]
internal static int atexitDepth;

[FixedAddressValueType]
internal static ulong __exit_list_size_app_domain;

[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
[SuppressUnmanagedCodeSecurity]
[SecurityCritical]
public static extern unsafe void* EncodePointer(void* _Ptr);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern void _invalid_parameter_noinfo_noreturn();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Stitch.AcquisitionTileWriter* ConstructAcquisitionTileWriter(SydaLia.Stitch.AcquisitionTileWriter* p0, SydaLia.o* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe LongRecord16D* GetAcquisitionTileWriterRecord(SydaLia.Stitch.AcquisitionTileWriter* p0, LongRecord16D* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DestroyAcquisitionTileWriter(SydaLia.Stitch.AcquisitionTileWriter* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Acquisition* CopyAcquisition(SydaLia.Acquisition* p0, SydaLia.Acquisition* p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern int __CxxQueryExceptionSize();

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void* LocalFree(void* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int __CxxDetectRethrow(void* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

#if false // A repeat: the sized delete is written in C# over unmanaged memory in 018's NativeImage.cs, which is built.
[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void delete(void* p0, ulong p1);
#endif

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void* @new(ulong p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void FreeMemory(void* p0, ulong p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.AcquisitionState* ConstructAcquisitionState(SydaLia.AcquisitionState* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Path* ConstructPath(SydaLia.Path* p0, std.w* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.w* GetPathString(SydaLia.Path* p0, std.w* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.App.AimTileLoader* ConstructAimTileLoader(SydaLia.App.AimTileLoader* p0, SydaLia.Path* p1, std.v* p2, SydaLia.o p3, SydaLia.PixelType p4, SydaLia.o p5, int p6, SydaLia.DziImageFileHandler* p7);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.App.AimTileLoader* ConstructAimTileLoader(SydaLia.App.AimTileLoader* p0, SydaLia.Path* p1, std.v* p2, SydaLia.o p3, SydaLia.PixelType p4, SydaLia.o p5, int p6);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.App.AimTileLoader* ConstructAimTileLoader(SydaLia.App.AimTileLoader* p0, SydaLia.Path* p1, std.v* p2, int p3, SydaLia.DziImageFileHandler* p4);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.App.AimTileLoader* ConstructAimTileLoader(SydaLia.App.AimTileLoader* p0, SydaLia.Path* p1, std.v* p2, int p3);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.App.AimTileLoader* ConstructAimTileLoader(SydaLia.App.AimTileLoader* p0, SydaLia.Path* p1, int p2, SydaLia.DziImageFileHandler* p3);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.App.AimTileLoader* ConstructAimTileLoader(SydaLia.App.AimTileLoader* p0, SydaLia.Path* p1, int p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Path* GetTilePath(SydaLia.Path* p0, int p1, int p2, std.v* p3);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Path* GetTilePath(SydaLia.App.AimTileLoader* p0, SydaLia.Path* p1, int p2, int p3);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetImageRefWidth(SydaLia.ConstImageRef* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetImageRefHeight(SydaLia.ConstImageRef* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.PixelType GetImageRefPixelType(SydaLia.ConstImageRef* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetImageRefStride(SydaLia.ConstImageRef* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetImageRefPixelStride(SydaLia.ConstImageRef* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void* GetImageRefData(SydaLia.ConstImageRef* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Image* CopyImage(SydaLia.Image* p0, SydaLia.Image* p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int __std_type_info_compare(__std_type_info_data* p0, __std_type_info_data* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Path* ConstructPath(SydaLia.Path* p0, std.v* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SaveDziMetadata(SydaLia.DziMetadata* p0, SydaLia.Path* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.DziMetadata* LoadDziMetadata(SydaLia.DziMetadata* p0, SydaLia.Path* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Path* CopyPath(SydaLia.Path* p0, SydaLia.Path* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Stitch.DziTileWriter* ConstructDziTileWriter(SydaLia.Stitch.DziTileWriter* p0, SydaLia.Path* p1, std.v* p2, int p3, SydaLia.DziImageFileHandler* p4);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Stitch.DziTileWriter* ConstructDziTileWriter(SydaLia.Stitch.DziTileWriter* p0, SydaLia.Path* p1, std.v* p2, int p3);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
[return: MarshalAs(UnmanagedType.U1)]
internal static extern unsafe bool GetDziTileWriterOptionA(SydaLia.Stitch.DziTileWriter* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SetDziTileWriterOptionA(SydaLia.Stitch.DziTileWriter* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
[return: MarshalAs(UnmanagedType.U1)]
internal static extern unsafe bool GetDziTileWriterOptionB(SydaLia.Stitch.DziTileWriter* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SetDziTileWriterOptionB(SydaLia.Stitch.DziTileWriter* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Stitch.MemoryTileLoader* ConstructMemoryTileLoader(SydaLia.Stitch.MemoryTileLoader* p0, int p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void AddMemoryTile(SydaLia.Stitch.MemoryTileLoader* p0, int p1, int p2, LongRecord16D* p3);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Stitch.OptimalTilePlacer* ConstructOptimalTilePlacer(SydaLia.Stitch.OptimalTilePlacer* p0, SydaLia.Stitch.TileLoader* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Image* ConstructImageFromRef(SydaLia.Image* p0, SydaLia.ConstImageRef* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.ConstImageRef* ConstructConstImageRef(SydaLia.ConstImageRef* p0, SydaLia.ImageRef* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.PyramidImageRenderer* ConstructPyramidImageRenderer(SydaLia.PyramidImageRenderer* p0, boost.filesystem.path* p1, SydaLia.PixelType p2, SydaLia.DziImageFileHandler* p3);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.PyramidImageRenderer* ConstructPyramidImageRenderer(SydaLia.PyramidImageRenderer* p0, boost.filesystem.path* p1, SydaLia.PixelType p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DestroyPyramidImageRenderer(SydaLia.PyramidImageRenderer* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetRendererWidth(SydaLia.PyramidImageRenderer* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetRendererHeight(SydaLia.PyramidImageRenderer* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.v* GetRendererFormat(SydaLia.PyramidImageRenderer* p0, std.v* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetRendererTileSize(SydaLia.PyramidImageRenderer* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetRendererOverlap(SydaLia.PyramidImageRenderer* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.o* GetRendererSize(SydaLia.PyramidImageRenderer* p0, SydaLia.o* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.PixelType GetRendererPixelType(SydaLia.PyramidImageRenderer* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe boost.filesystem.path* GetRendererPath(SydaLia.PyramidImageRenderer* p0, boost.filesystem.path* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SetRendererMode(SydaLia.PyramidImageRenderer* p0, SydaLia.ef p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.ef* GetRendererMode(SydaLia.PyramidImageRenderer* p0, SydaLia.ef* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SetRendererMinimum(SydaLia.PyramidImageRenderer* p0, double p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe double GetRendererMinimum(SydaLia.PyramidImageRenderer* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SetRendererMaximum(SydaLia.PyramidImageRenderer* p0, double p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe double GetRendererMaximum(SydaLia.PyramidImageRenderer* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SetRendererFlag(SydaLia.PyramidImageRenderer* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
[return: MarshalAs(UnmanagedType.U1)]
internal static extern unsafe bool GetRendererFlag(SydaLia.PyramidImageRenderer* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void RenderRegion(SydaLia.PyramidImageRenderer* p0, SydaLia.cu* p1, SydaLia.ImageRef* p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Image* RenderImage(SydaLia.PyramidImageRenderer* p0, SydaLia.Image* p1, SydaLia.o* p2);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void RaiseLengthError(sbyte* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.x* GetDefaultCodeConverter();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void ConvertWideChars(char* p0, char* p1, std.v* p2, std.x* p3);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void StitchTiles(SydaLia.Stitch.TilePlacer* p0, SydaLia.Stitch.TileLoader* p1, SydaLia.Stitch.TileWriter* p2, SydaLia.Stitch.StitchSettings* p3, NativeStateBlock* p4);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void StitchTilesInRegion(SydaLia.Stitch.TilePlacer* p0, SydaLia.Stitch.TileLoader* p1, SydaLia.Stitch.TileWriter* p2, SydaLia.cu* p3, SydaLia.cu* p4, SydaLia.Stitch.StitchSettings* p5, NativeStateBlock* p6);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void StitchTilesInRegion(SydaLia.Stitch.TilePlacer* p0, SydaLia.Stitch.TileLoader* p1, SydaLia.Stitch.TileWriter* p2, SydaLia.cu* p3, SydaLia.Stitch.StitchSettings* p4, NativeStateBlock* p5);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void RunStitch(SydaLia.Stitch.TilePlacer* p0, SydaLia.Stitch.TileLoader* p1, SydaLia.Stitch.TileWriter* p2, SydaLia.Stitch.StitchSettings* p3, NativeStateBlock* p4);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.VideoLevels* ConstructVideoLevels(SydaLia.VideoLevels* p0, SydaLia.Path* p1, SydaLia.PixelType p2, SydaLia.DziImageFileHandler* p3);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.VideoLevels* ConstructVideoLevels(SydaLia.VideoLevels* p0, SydaLia.Path* p1, SydaLia.PixelType p2);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern void RaiseBadAlloc();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Stitch.TrivialTilePlacer* ConstructTrivialTilePlacer(SydaLia.Stitch.TrivialTilePlacer* p0, SydaLia.Stitch.TileLoader* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetErrorCode(SydaLia.Error* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe uint GetWin32ErrorCode(SydaLia.Win32.Win32Error* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void* AllocateMemory(ulong p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void FreeMemory(void* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[return: MarshalAs(UnmanagedType.U1)]
internal static extern unsafe bool IsStreamGood(std.ios_base* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int GetStreamFlags(std.ios_base* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe long GetStreamWidth(std.ios_base* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe long SetStreamWidth(std.ios_base* p0, long p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DestroyIos(std.ak* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DestroyIstream(std.al* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void DestroyStreamBuf(std.am* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe sbyte* GetStreamBufPbase(std.am* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe sbyte* GetStreamBufPptr(std.am* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.ak* InitIos(std.ak* p0, std.am* p1, [MarshalAs(UnmanagedType.U1)] bool p2, int p3);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.al* ConstructIstream(std.al* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe sbyte* GetStreamBufEback(std.am* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SetStreamBufGetArea(std.am* p0, sbyte* p1, sbyte* p2, sbyte* p3);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe sbyte* GetStreamBufGptr(std.am* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe sbyte* GetStreamBufEpptr(std.am* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void SetStreamBufPutArea(std.am* p0, sbyte* p1, sbyte* p2);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int PutStreamBufChar(std.am* p0, sbyte p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.am* ConstructStreamBuf(std.am* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void InitIstream(std.al* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe sbyte* GetStreamBufEgptr(std.am* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.ak* SetIosState(std.ak* p0, int p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe sbyte WidenIstreamChar(std.al* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.am* GetIstreamBuffer(std.al* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.ak* ConstructIos(std.ak* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void ClearIos(std.ak* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.ak* GetIstreamIos(std.al* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe long WriteStreamBuf(std.am* p0, sbyte* p1, long p2);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
[return: MarshalAs(UnmanagedType.U1)]
internal static extern bool HasUncaughtException();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.v* ToNarrowString(std.v* p0, std.w* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.w* ToWideString(std.w* p0, std.v* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe std.w* ToWideString(std.w* p0, sbyte* p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe tm* _gmtime64(long* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.AcquisitionState* LoadAcquisitionState(SydaLia.AcquisitionState* p0, std.v* p1);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe long _mkgmtime64(tm* p0);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Image* MoveImage(SydaLia.Image* p0, SydaLia.Image* p1);

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe SydaLia.Acquisition* ConstructAcquisition(SydaLia.Acquisition* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void** __current_exception_context();

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern void terminate();

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void** __current_exception();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern unsafe void* _getFiberPtrId();

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern void _cexit();

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern void Sleep(uint p0);

[DllImport("*", EntryPoint = " ", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
[MethodImpl(MethodImplOptions.Unmanaged)]
[SuppressUnmanagedCodeSecurity]
internal static extern void abort();

[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
[SuppressUnmanagedCodeSecurity]
internal static extern void __security_init_cookie();

internal static unsafe void MoveAllocatorState(std.z* p)
{
	ajt((std.ar*)(p), (std.at*)(p));
}

internal static unsafe void ReleaseAcquisitionState(LongRecord8E* p)
{
	// The first 8 bytes of the record hold the owned state pointer; null means nothing is owned
	// and the release does nothing.
	SydaLia.AcquisitionState* state = (SydaLia.AcquisitionState*)(*(long*)p);
	if (state != null)
	{
		aiu(state);
		// 904 is the size passed to the sized delete and must match the size used when the object
		// was allocated.
		delete(state, 904ul);
	}
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void FreeGcHandle(ad* p)
{
	// The slot holds the GCHandle's address; after freeing, it is zeroed so a second free or read
	// sees an empty slot rather than a stale handle.
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

internal static unsafe void DestroyStdBlock(LongRecord24A* p)
{
	ajh(p);
}

internal static unsafe void DestroyStreamBuffer(LongRecord24B* p)
{
	aji(p);
}

internal static unsafe void DisposeStdObject(std.ao* p)
{
}

internal static unsafe void DisposeBxty(std.aq._Bxty* p)
{
}

internal static unsafe ulong GetMaxAllocationCount(std.v* p)
{
	// Fixed limit equal to long.MaxValue, whatever object is passed in.
	return 9223372036854775807ul;
}

internal static unsafe void FreeToCppString(SydaLia.Net.ToCppString* p)
{
	FreeCppString((cs*)(p));
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void FreeCppString(cs* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

internal static unsafe void DisposeStdAn(std.an* p)
{
}

internal static unsafe void DisposeApBxty(std.ap._Bxty* p)
{
}

internal static unsafe void DisposeDziFileHandler(SydaLia.DziImageFileHandler* p)
{
}

internal static unsafe void ReleaseStdCw(LongRecord8G* p)
{
	ulong value = (ulong)(*(long*)p);
	// A zero value means the slot is empty and is skipped.
	if (value != 0ul)
	{
		alh((std.cy*)(p), value);
	}
}

[SecuritySafeCritical]
internal static unsafe SydaLia.Net.IDziImageFileHandler GetDziImageFileHandler(cx* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	// The cast throws when the handle's target is not an IDziImageFileHandler, and gives null when
	// the target is null.
	return (SydaLia.Net.IDziImageFileHandler)handle.Target;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void FreeDziImageFileHandle(cx* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

internal static unsafe void DisposeRefCountBase(std._Ref_count_base* p)
{
}

internal static unsafe void DisposeTileLoader(SydaLia.Stitch.TileLoader* p)
{
}

[SecuritySafeCritical]
internal static unsafe SydaLia.Net.ITileLoader GetTileLoaderHandle(db* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (SydaLia.Net.ITileLoader)handle.Target;
}

[SecuritySafeCritical]
internal static unsafe SydaLia.Net.ITileLoader GetTileLoaderTarget(db* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (SydaLia.Net.ITileLoader)handle.Target;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void FreeTileLoaderHandle(db* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

internal static unsafe void DisposeStdDe(std.de* p)
{
}

internal static unsafe void DisposeStdDh(NativeHeapBlock* p)
{
	amx((std.dc*)(p));
}

internal static unsafe void DisposeStdDc(std.dc* p)
{
	amx(p);
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void FreeDwHandle(dw* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

[SecuritySafeCritical]
internal static unsafe ValueType GetValueTypeHandle(dx* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (ValueType)handle.Target;
}

[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe void FreeDxHandle(dx* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

[SecuritySafeCritical]
internal static unsafe Action<double> GetActionDoubleHandle(dw* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (Action<double>)handle.Target;
}

internal static unsafe void DeallocateStdDy(std.dy* p, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
{
	if (_Dealloc)
	{
		// 16 bytes is the size passed to the sized delete; the object is freed only when the flag
		// asks for it.
		delete((void*)(p), 16ul);
	}
}

internal static unsafe void DeallocateStdDz(std.dz* p, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
{
	if (_Dealloc)
	{
		delete((void*)(p), 16ul);
	}
}

internal static unsafe ulong GetMaxStringLength(std.w* p)
{
	// One below long.MaxValue, which leaves room for a terminating character.
	return 9223372036854775806ul;
}

internal static unsafe char* AllocateChars(std.au* p, ulong _Count)
{
	// The limit is the largest element count allowed before the allocation is refused; larger
	// counts go to the length-error path.
	if (_Count > 9223372036854775807ul)
	{
		aic();
	}
	// Two bytes per char; for example, 3000 chars need 6000 bytes and take the large-block path.
	ulong byteCount = _Count * 2ul;
	void* memory;
	// Requests of 4096 bytes or more take the large-allocation routine and smaller ones the plain
	// allocator, so memory must be freed through the routine that matches its size.
	if (byteCount >= 4096ul)
	{
		memory = ajx(byteCount);
	}
	else
	{
		// A zero count allocates nothing and returns null, and callers must accept null for an
		// empty buffer.
		if (byteCount != 0ul)
		{
			memory = @new(byteCount);
		}
		else
		{
			memory = null;
		}
	}
	return (char*)(memory);
}

internal static unsafe void DisposeStdEs(NativeStateBlock* p)
{
	aox((std.ey*)(p));
}

internal static unsafe void DisposeTilePlacer(SydaLia.Stitch.TilePlacer* p)
{
}

internal static unsafe void DisposeTileWriter(SydaLia.Stitch.TileWriter* p)
{
}

[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe void FreeEwHandle(ew* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void FreeExHandle(ex* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

internal static unsafe void DisposeStdEy(std.ey* p)
{
	aox(p);
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void FreeFaHandle(fa* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

[SecuritySafeCritical]
internal static unsafe Action<double, string> GetActionDoubleStringHandle(fa* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (Action<double, string>)handle.Target;
}

internal static unsafe void DeallocateStdFc(std.fc* p, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
{
	if (_Dealloc)
	{
		delete((void*)(p), 16ul);
	}
}

internal static unsafe void DeallocateStdFd(std.fd* p, [MarshalAs(UnmanagedType.U1)] bool _Dealloc)
{
	if (_Dealloc)
	{
		delete((void*)(p), 16ul);
	}
}

[SecuritySafeCritical]
internal static unsafe SydaLia.Net.ITilePlacer GetTilePlacerHandle(ex* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (SydaLia.Net.ITilePlacer)handle.Target;
}

[SecuritySafeCritical]
internal static unsafe SydaLia.Net.ITileWriter GetTileWriterHandle(ew* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (SydaLia.Net.ITileWriter)handle.Target;
}

internal static int ConvertOpenMode(int _Mode)
{
	// Translates stream open-mode bits into another bit set: bit 1 clear gives 4, bit 2 clear adds
	// 2, bit 8 maps to 8, and bit 4 maps to 16. For example, mode 3 gives 0, and mode 5 gives 2 |
	// 16 = 18.
	int result = ((_Mode & 1) != 0) ? 0 : 4;
	if ((_Mode & 2) == 0)
	{
		result |= 2;
	}
	if ((_Mode & 8) != 0)
	{
		result |= 8;
	}
	if ((_Mode & 4) != 0)
	{
		result |= 16;
	}
	return result;
}

internal static unsafe SydaLia.Net.ToCppString* AllocateCppString(SydaLia.Net.ToCppString* p, string pStr)
{
	// A null string is rejected before a handle is allocated, so the slot is never left holding a
	// handle to null here.
	if (pStr == null)
	{
		throw new ArgumentNullException("null reference");
	}
	*(long*)p = (long)((IntPtr)(GCHandle.Alloc(pStr))).ToPointer();
	return p;
}

internal static int PassThroughInt(int value)
{
	return value;
}

internal static int PassThroughInt32(int value)
{
	return value;
}

internal static uint PassThroughUInt(uint value)
{
	return value;
}

internal static uint PassThroughUInt32(uint value)
{
	return value;
}

internal static double PassThroughDouble(double value)
{
	return value;
}

internal static double PassThroughDouble64(double value)
{
	return value;
}

[SecuritySafeCritical]
internal static unsafe string GetStringFromCppString(cs* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (string)handle.Target;
}

[SecuritySafeCritical]
internal static unsafe string GetStringFromCppStringCopy(cs* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (string)handle.Target;
}

[SpecialName]
internal static unsafe cs* CopyCppString(cs* p, cs* _Other)
{
	IntPtr ptr = new IntPtr(*(long*)_Other);
	IntPtr value;
	GCHandle handle = (GCHandle)ptr;
	// A new handle to the same target is allocated, so each copy owns its own handle and must be
	// freed on its own; the string itself is shared, not copied.
	value = (IntPtr)GCHandle.Alloc(handle.Target);
	*(long*)p = (long)value.ToPointer();
	return p;
}

internal static unsafe std.az* AllocateStdAz(std.at* p, ulong _Count)
{
	// 384307168202282325 is the largest count whose 48-byte total still fits the signed 64-bit
	// range (384307168202282325 × 48 ≈ 2^63).
	if (_Count > 384307168202282325ul)
	{
		aic();
	}
	// 48 bytes per element; for example, 100 elements need 4800 bytes, which passes the 4096-byte
	// threshold.
	ulong byteCount = _Count * 48ul;
	void* memory;
	if (byteCount >= 4096ul)
	{
		memory = ajx(byteCount);
	}
	else
	{
		if (byteCount != 0ul)
		{
			memory = @new(byteCount);
		}
		else
		{
			memory = null;
		}
	}
	return (std.az*)(memory);
}

internal static unsafe void DisposeStdGj(std.gj* p)
{
	aur((std.gk*)(p));
}

internal static unsafe void DisposeStdGl(std.gl* p)
{
	aur((std.gk*)(p));
}

internal static unsafe void DisposeLengthAnnotation(SydaLia.LengthAnnotation* p)
{
}

internal static unsafe void DisposeAnnotationY(SydaLia.y* p)
{
}

internal static unsafe void DisposeAngleAnnotation(SydaLia.AngleAnnotation* p)
{
}

internal static unsafe void DisposeArcAnnotation(SydaLia.ArcAnnotation* p)
{
}

internal static unsafe void DisposeConstAnnotationVisitor(SydaLia.ConstAnnotationVisitor* p)
{
}

[SecuritySafeCritical]
internal static unsafe SydaLia.Net.Annotation GetAnnotationHandle(gt* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	return (SydaLia.Net.Annotation)handle.Target;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe gt* SetAnnotationHandle(gt* p, SydaLia.Net.Annotation annotation)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	// The target of the existing handle is replaced in place, so the handle slot must already hold
	// a valid allocated handle.
	handle.Target = annotation;
	return p;
}

[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe void FreeAnnotationHandle(gt* p)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	handle.Free();
	*(long*)p = 0L;
}

[SecuritySafeCritical]
[DebuggerStepThrough]
internal static unsafe gt* CreateNullAnnotationHandle(gt* p)
{
	*(long*)p = (long)((IntPtr)(GCHandle.Alloc(null))).ToPointer();
	return p;
}

internal static unsafe LongRecord16E* AllocateStdAy(std.ax* p, ulong _Count)
{
	// 1152921504606846975 × 16 = 2^64 − 16, the largest count whose 16-byte total does not
	// overflow.
	if (_Count > 1152921504606846975ul)
	{
		aic();
	}
	// 16 bytes per element; 256 elements reach exactly 4096 bytes and so take the large-block
	// path.
	ulong byteCount = _Count * 16ul;
	void* memory;
	if (byteCount >= 4096ul)
	{
		memory = ajx(byteCount);
	}
	else
	{
		if (byteCount != 0ul)
		{
			memory = @new(byteCount);
		}
		else
		{
			memory = null;
		}
	}
	return (LongRecord16E*)(memory);
}

internal static unsafe void DisposeStdGv(std.gv* p)
{
}

internal static unsafe SydaLia.ColorLabel* AllocateColorLabels(std.aw* p, ulong _Count)
{
	// 461168601842738790 × 40 stays just under 2^64, so the multiplication below cannot wrap.
	if (_Count > 461168601842738790ul)
	{
		aic();
	}
	// 40 bytes per label; 103 labels need 4120 bytes and take the large-block path, while 102
	// labels (4080 bytes) do not.
	ulong byteCount = _Count * 40ul;
	void* memory;
	if (byteCount >= 4096ul)
	{
		memory = ajx(byteCount);
	}
	else
	{
		if (byteCount != 0ul)
		{
			memory = @new(byteCount);
		}
		else
		{
			memory = null;
		}
	}
	return (SydaLia.ColorLabel*)(memory);
}

internal static unsafe SydaLia.Net.ImageRef ToManagedImageRef(SydaLia.ConstImageRef* image)
{
	// The managed image ref wraps the native pixel pointer without copying it, so the native image
	// must stay alive as long as the managed wrapper is used.
	IntPtr ptr = new IntPtr(GetImageRefData(image));
	return new SydaLia.Net.ImageRefImpl(GetImageRefWidth(image), GetImageRefHeight(image), arj(GetImageRefPixelType(image)), GetImageRefStride(image), GetImageRefPixelStride(image), ptr);
}

internal static unsafe SydaLia.Net.Image ToManagedImage(SydaLia.Image* image)
{
	// The managed image wraps the native image's address, not a copy of it.
	IntPtr ptr = new IntPtr(image);
	return new SydaLia.Net.Image(ptr);
}

internal static unsafe void ResetAcquisitionState(LongRecord8E* p, SydaLia.AcquisitionState* _Ptr)
{
	// The old pointer is read before the new one is stored, and destroyed only afterwards, so
	// resetting to the same pointer would destroy the object now stored.
	SydaLia.AcquisitionState* previous = (SydaLia.AcquisitionState*)(*(long*)p);
	*(long*)p = (long)_Ptr;
	if (previous != null)
	{
		aiu(previous);
		delete(previous, 904ul);
	}
}

internal static void ThrowModuleLoadHandlerError(Exception innerException, Exception nestedException)
{
	throw new NativeLoader.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
}

internal static void ThrowModuleLoadError(string errorMessage)
{
	throw new NativeLoader.ModuleLoadException(errorMessage);
}

internal static void ThrowModuleLoadErrorWithInner(string errorMessage, Exception innerException)
{
	throw new NativeLoader.ModuleLoadException(errorMessage, innerException);
}

internal static void RegisterUninitializer(EventHandler handler)
{
	NativeLoader.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool __scrt_is_safe_for_managed_code()
{
	// Managed code is refused while the native DllMain reason is 0 or 1 (detach or attach); any
	// other reason allows it.
	switch (__scrt_native_dllmain_reason)
	{
	case 1u:
	case 0u:
		return false;
	default:
		return true;
	}
}

[SecuritySafeCritical]
internal static unsafe int KeepAliveCookie(void* cookie)
{
	// Keeps this method from being seen as empty; the cookie argument is never read and 0 is
	// always returned.
	GC.KeepAlive(int.MaxValue);
	return 0;
}

[SecuritySafeCritical]
[return: MarshalAs(UnmanagedType.U1)]
internal static bool IsNativeStartupPending()
{
	// Native startup is still pending when the first check passes without its done flag, or when
	// the second check passes, its flag is clear and native startup is still in its default state.
	return (ayh() && !ags) || (ayi() && !agy && __scrt_current_native_startup_state == default(__scrt_native_startup_state));
}

[return: MarshalAs(UnmanagedType.U1)]
internal static bool GetNativeStartupFlag()
{
	return agq;
}

internal static void ResetHandlerRegistered()
{
	handlerRegistered = 0;
}

internal static void ResetUninitializeStarted()
{
	uninitializeStarted = 0;
}

internal static void ResetStartupComplete()
{
	startupComplete = false;
}

internal static void ResetInitProgress()
{
	initProgress = default(NativeLoader.Progress);
}

internal static void ResetStartupProgress()
{
	startupProgress = default(NativeLoader.Progress);
}

internal static void ResetExitProgress()
{
	exitProgress = default(NativeLoader.Progress);
}

internal static void ResetShutdownProgress()
{
	shutdownProgress = default(NativeLoader.Progress);
}

[SecuritySafeCritical]
internal static unsafe void ReportAppDomainInitFailure(NativeLoader.LanguageSupport* p)
{
	SetCppStringMessage((cs*)(p), "The C++ module failed to load while attempting to initialize the default appdomain.\n");
	ayl();
}

[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe void ReportUnloadRegistrationFailure(NativeLoader.LanguageSupport* p)
{
	// The message is replaced before registering, so a failure during registration reports this
	// step and not the generic one.
	SetCppStringMessage((cs*)(p), "The C++ module failed to load during registration for the unload events.\n");
	RegisterUninitializer(new EventHandler(OnDomainUnload));
}

[SecurityCritical]
internal static void RunAppExitCallback()
{
	_app_exit_callback();
}

[SecurityCritical]
internal static unsafe int RunExitCallbackCleanup(void* cookie)
{
	_exit_callback();
	// Startup flags are cleared after the exit callbacks run, so a later load starts native
	// startup from the beginning.
	ags = false;
	// The C runtime is shut down only when this module's flag says it owns that step; the native
	// startup state is then reset to its default.
	if (agv)
	{
		_cexit();
		__scrt_current_native_startup_state = default(__scrt_native_startup_state);
		agv = false;
	}
	agy = false;
	return 0;
}

[PrePrepareMethod]
[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
[SecurityCritical]
internal static void OnDomainUnload(object sender, EventArgs e)
{
	// Both tests must pass: the handler must have been registered, and the exchange lets only the
	// first caller through, so a second unload event cannot run the exit callbacks twice.
	if (handlerRegistered != 0 && Interlocked.Exchange(ref uninitializeStarted, 1) == 0)
	{
		// The decrement happens before the exit callback runs, but the final step below runs only
		// for the caller that took the count to zero, so other loads still holding a reference are
		// left intact.
		bool lastReference = Interlocked.Decrement(ref agt) == 0;
		RunAppExitCallback();
		if (lastReference)
		{
			azc();
		}
	}
}

[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void HandleUnloadFailure(NativeLoader.LanguageSupport* p, Exception innerException)
{
	try
	{
		// Same release sequence as the unload handler, used here when loading fails after the
		// reference count was already raised.
		bool lastReference = Interlocked.Decrement(ref agt) == 0;
		RunAppExitCallback();
		if (lastReference)
		{
			azc();
		}
	}
	catch (Exception nestedException)
	{
		ThrowModuleLoadHandlerError(innerException, nestedException);
	}
	catch
	{
		ThrowModuleLoadHandlerError(innerException, null);
	}
}

[SecurityCritical]
internal static unsafe NativeLoader.LanguageSupport* InitCppStringFromLanguage(NativeLoader.LanguageSupport* p)
{
	InitCppString((cs*)(p));
	return p;
}

[SecurityCritical]
internal static unsafe void FreeLanguageSupportString(NativeLoader.LanguageSupport* p)
{
	FreeCppString((cs*)(p));
}

[SecurityCritical]
[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
[DebuggerStepThrough]
internal static unsafe void LoadNativeModule(NativeLoader.LanguageSupport* p)
{
	// The flag records whether the reference count was raised, so the failure path releases a
	// reference only when one was really taken.
	bool flag = false;
	RuntimeHelpers.PrepareConstrainedRegions();
	try
	{
		// The message is set before any work, so whatever step fails, the exception thrown below
		// carries at least this text unless a later step replaces it.
		SetCppStringMessage((cs*)(p), "The C++ module failed to load.\n");
		RuntimeHelpers.PrepareConstrainedRegions();
		// The increment sits in a finally block inside a constrained region, so a thread abort
		// cannot land between raising the count and setting the flag.
		try
		{
		}
		finally
		{
			Interlocked.Increment(ref agt);
			flag = true;
		}
		ayz(p);
	}
	catch (Exception innerException)
	{
		if (flag)
		{
			HandleUnloadFailure(p, innerException);
		}
		// The message thrown is whatever the load steps last wrote into the language-support
		// string, not a fixed text.
		ThrowModuleLoadErrorWithInner(GetStringFromCppStringCopy((cs*)(p)), innerException);
	}
	catch
	{
		if (flag)
		{
			HandleUnloadFailure(p, null);
		}
		ThrowModuleLoadErrorWithInner(GetStringFromCppStringCopy((cs*)(p)), null);
	}
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe cs* SetCppStringMessage(cs* p, string pStr)
{
	IntPtr ptr = new IntPtr(*(long*)p);
	GCHandle handle = (GCHandle)ptr;
	// The handle is reused rather than reallocated, so the slot must already have been set up by
	// the initializer below.
	handle.Target = pStr;
	return p;
}

[SecuritySafeCritical]
[DebuggerStepThrough]
internal static unsafe cs* InitCppString(cs* p)
{
	*(long*)p = (long)((IntPtr)(GCHandle.Alloc(null))).ToPointer();
	return p;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe ValueType GetManagedTokenValue()
{
	// A null handle pointer means no token has been stored yet, and null is returned instead of
	// building a handle from address zero.
	if (managedTokenHandle != null)
	{
		IntPtr handlePointer = new IntPtr(managedTokenHandle);
		GCHandle fromIntPtr = GCHandle.FromIntPtr(handlePointer);
		return (ValueType)fromIntPtr;
	}
	return null;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe void SetManagedTokenValue(object value)
{
	// The stored handle pointer is cleared before the new value is handed on, so a failure inside
	// the hand-off leaves no stale pointer that a later read would turn back into a handle.
	managedTokenHandle = (void*)0;
	azl(value);
}

[DebuggerStepThrough]
[SecurityCritical]
[return: MarshalAs(UnmanagedType.U1)]
internal static bool HasManagedToken()
{
	return azm() != null;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static void IncrementAtexitDepth()
{
	// The first entry with no token present creates a fresh token and restarts the depth count at
	// zero, so depth counts only the entries made under the current token.
	if (!HasManagedToken())
	{
		SetManagedTokenValue(new object());
		atexitDepth = 0;
	}
	atexitDepth++;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static void DecrementAtexitDepth()
{
	// Each exit must match one earlier entry; when the count falls back to zero the token is
	// released, so an unmatched extra exit would drive the count negative.
	atexitDepth--;
	if (atexitDepth == 0)
	{
		azn();
	}
}

[DebuggerStepThrough]
[SecurityCritical]
[return: MarshalAs(UnmanagedType.U1)]
internal static bool TryEnterAtexit()
{
	IncrementAtexitDepth();
	return HasManagedToken();
}

[DebuggerStepThrough]
[SecurityCritical]
internal static void ExitAtexit()
{
	DecrementAtexitDepth();
}

[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe int _initatexit_m()
{
	// The exit list is only set up when a token is present after entry; otherwise zero is returned
	// and the list pointers stay untouched.
	bool flag = TryEnterAtexit();
	int result = 0;
	if (flag)
	{
		// 256 bytes hold 32 pointer-sized entries on a 64-bit process (256 / 8 = 32), which is why
		// the size recorded below is 32.
		IntPtr intPtr = Marshal.AllocHGlobal(256);
		// The list start is kept encoded with EncodePointer, so every reader must pass it through
		// DecodePointer before use.
		ahk = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
		// Begin and end start equal, meaning the exit list is empty.
		aho = ahk;
		ahl = 32uL;
		result = 1;
	}
	return result;
}

[SecurityCritical]
[DebuggerStepThrough]
internal static unsafe int _initatexit_app_domain()
{
	// Unlike the per-process version, this one returns 1 even when no token is present and the
	// list was not allocated.
	if (TryEnterAtexit())
	{
		IntPtr intPtr = Marshal.AllocHGlobal(256);
		__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
		__onexitend_app_domain = __onexitbegin_app_domain;
		__exit_list_size_app_domain = 32uL;
	}
	return 1;
}

[DebuggerStepThrough]
internal static ModuleHandle GetThisModuleHandle()
{
	return typeof(NativeLoader.ThisModule).Module.ModuleHandle;
}

[DebuggerStepThrough]
[SecurityCritical]
internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
{
	ModuleHandle moduleHandle = GetThisModuleHandle();
	// The method token is carried in a function-pointer slot; it is cast back to an int token and
	// resolved against this module's metadata, so it must be a token from this module.
	RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
	IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
	return (delegate*<void*>)functionPointer.ToPointer();
}
}
