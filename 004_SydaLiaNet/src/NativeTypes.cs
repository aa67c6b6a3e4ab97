// The native types that part 004's files name (its SydaLia::Stitch, SydaLia::App and SydaLia
// classes, the std and boost types, the CRT's and the decompiler's layout records), declared as the
// opaque native structs they are: the native code that lays them out is not in this build. A size is
// given where the code frees an object of the type with a sized delete or the record's name tells it;
// no field is given, as the code reads none.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// LongRecord16D and LongRecord16E share the same 16-byte layout but are distinct C# types, so a
/// pointer to one does not convert to a pointer to the other without an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct LongRecord16D
{
}

[StructLayout(LayoutKind.Sequential, Size = 16)]
[NativeCppClass]
internal struct LongRecord16E
{
}

/// <summary>
/// Size = 24 makes a managed value of this record exactly 24 bytes, so sizeof, stackalloc and
/// pointer arithmetic step 24 bytes at a time: for a LongRecord24A* p, p + 2 lies 48 bytes past p.
/// LongRecord24B has the same layout.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct LongRecord24A
{
}

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct LongRecord24B
{
}

/// <summary>
/// At Size = 8, one pointer step is 8 bytes: for a LongRecord8E* p, p + 3 lies 24 bytes past p.
/// LongRecord8G matches this layout but is a separate type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LongRecord8E
{
}

[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct LongRecord8G
{
}

namespace NativeLoader
{
    /// <summary>
    /// No Size is given, so as a managed value this empty sequential struct takes one byte,
    /// whatever the native object needs. Declaring a value of it therefore does not reserve room
    /// for the native object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
    }
}

/// <summary>
/// Declared in the global namespace, like the LongRecord structs, tm and the CRT records below.
/// From inside a namespace that declares a type of the same name, global:: still reaches it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct NativeStateBlock
{
}

namespace SydaLia
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Acquisition
    {
    }

    /// <summary>
    /// At 904 bytes, a managed local of this type reserves all 904 bytes, and an AcquisitionState*
    /// moves 904 bytes per step.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 904)]
    [NativeCppClass]
    internal struct AcquisitionState
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AngleAnnotation
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ArcAnnotation
    {
    }

    /// <summary>
    /// Public, as are the other loader, writer, placer, renderer and file-handler structs and
    /// NativeHeapBlock. That lets them appear in the signatures of public members, where an
    /// internal struct would cause an accessibility error.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct CliTileLoaderImpl
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ColorLabel
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ConstAnnotationVisitor
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct DziImageFileHandler
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct DziMetadata
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Error
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct LengthAnnotation
    {
    }

    /// <summary>
    /// Inside namespace SydaLia, the simple names Path and Error bind to the structs declared here
    /// before any type imported by a using directive, such as System.IO.Path.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Path
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct PyramidImageRenderer
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VideoLevels
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cu
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ef
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct o
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct y
    {
    }
}

namespace SydaLia.App
{
    /// <summary>
    /// AimTileLoader is the only type in namespace SydaLia.App. Code in namespace SydaLia can name
    /// it as App.AimTileLoader.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct AimTileLoader
    {
    }
}

namespace SydaLia.Net
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ToCppString
    {
    }
}

namespace SydaLia.Stitch
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct AcquisitionTileWriter
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct DziTileWriter
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct MemoryTileLoader
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct OptimalTilePlacer
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StitchSettings
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TileLoader
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TilePlacer
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TileWriter
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct TrivialTilePlacer
    {
    }
}

namespace SydaLia.Win32
{
    /// <summary>
    /// Code in namespace SydaLia.Win32 that writes Error finds SydaLia.Error through the enclosing
    /// namespace. Win32Error is a separate type from it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Win32Error
    {
    }
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}
/// <summary>
/// An enum with no members still has int as its underlying type, so any value the native side
/// stores can be held by casting to it. Unlike the structs, it carries no NativeCppClass attribute.
/// </summary>
internal enum __scrt_native_startup_state
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct __std_exception_data
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct __std_type_info_data
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _s__ThrowInfo
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ad
{
}

namespace boost.filesystem
{
    /// <summary>
    /// This path differs from SydaLia.Path in namespace and in letter case. C# names are
    /// case-sensitive, so importing both namespaces does not make the simple names clash.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct path
    {
    }
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct cs
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct cx
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct db
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct dw
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct dx
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ew
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ex
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct fa
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct gt
{
}

namespace std
{
    /// <summary>
    /// NativeHeapBlock is public and NativeHeapBlockBase is internal. As C# structs, neither one
    /// derives from the other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct NativeHeapBlock
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeHeapBlockBase
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Ref_count_base
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ak
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct al
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct am
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct an
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ao
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal unsafe struct ap
    {
        /// <summary>
        /// This nested struct's full name is std.ap._Bxty, which makes it a different type from
        /// std.aq._Bxty. Although it is public, it is nested in an internal struct, so it is
        /// reachable only within this assembly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        public struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal unsafe struct aq
    {
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        public struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ar
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct at
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct au
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aw
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ax
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct az
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cy
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct de
    {
    }

    /// <summary>
    /// dy, dz, fc and fd each fix their managed size at 16 bytes. Empty structs elsewhere in
    /// namespace std give no Size and take one byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct dy
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct dz
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ey
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct fc
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct fd
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gj
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gk
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gl
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gv
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ios_base
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct v
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct w
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct x
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct z
    {
    }
}

/// <summary>
/// tm follows the closing brace of namespace std, so it lives in the global namespace and is not
/// std.tm.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct tm
{
}
