// The native types that part 037's Module1 (its SydaLia::Processing calls, the std types, the CRT's)
// names and nobody declares, declared as the opaque native structs they are: the native code that
// lays them out is not in this build. A size is given where the code frees an object of the type with
// a sized delete or the record's name tells it; fields only where the code reads them.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SydaLia
{
    /// <summary>
    /// NativeCppClass marks this value type as standing for a native C++ type. Sequential layout
    /// with no fields and no Size gives it a managed size of 1 byte, so sizeof and pointer
    /// arithmetic on AcquisitionState* step by 1, not by the native object's size. It is to be used
    /// only as a pointer target.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AcquisitionState
    {
    }

    /// <summary>
    /// ColorLabel has no fields, so managed code can hold and pass its address but read nothing
    /// from it.
    /// </summary>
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

    /// <summary>
    /// An empty struct in SydaLia, unrelated to System.Exception, so a pointer to it gives managed
    /// code no message or code to read.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Error
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FillType
    {
    }

    /// <summary>
    /// Indexing a NativeObject* moves one byte per element, so a native array of these cannot be
    /// walked from managed code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeObject
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Transformation
    {
    }

    /// <summary>
    /// aj through u below are empty structs in SydaLia as well, and only their names tell them
    /// apart as pointer types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aj
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ak
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cy
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cz
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct da
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct db
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dd
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct df
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dr
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ei
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct u
    {
    }
}

namespace SydaLia.Net
{
    /// <summary>
    /// A type of its own, not WPF's WriteableBitmap, so a pointer to it cannot be used as a managed
    /// bitmap.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct LockedWriteableBitmap
    {
    }

    /// <summary>
    /// With no fields, any text the native object holds cannot be read through this declaration.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ToCppString
    {
    }
}

namespace SydaLia.Processing
{
    /// <summary>
    /// The SydaLia.Processing types start here, each one an empty struct handled only by address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ComplexDisplayMethod
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Connectedness
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct EdgeData
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FitCircleResult
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct GetShiftResult
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct GradientDirection
    {
    }

    /// <summary>
    /// No fields are declared, so no counts or ranges can be read through a Histogram*.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Histogram
    {
    }

    /// <summary>
    /// Declared as a struct rather than an enum, so it has no named values to compare against, and
    /// HorizontalAlignment and VerticalAlignment can only be passed by address.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct HorizontalAlignment
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ImageRenderer
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct InterpolationMethod
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ShiftAlgorithm
    {
    }

    /// <summary>
    /// Options are passed as a pointer only; no setting can be changed from managed code through
    /// this type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ShiftOptions
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Statistics
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Stretch
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ThresholdInfo
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VerticalAlignment
    {
    }
}

namespace SydaLia.Win32
{
    /// <summary>
    /// An empty struct, not an integer, so no error number can be read from a Win32Error*.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Win32Error
    {
    }
}

/// <summary>
/// Global and empty, so code holding a pointer to it can pass it on but not read its members.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
}
/// <summary>
/// The one enum among these native types. Its values are stored as int, and Module1's
/// __scrt_current_native_startup_state is of this type.
/// </summary>
internal enum __scrt_native_startup_state
{
    /// <summary>
    /// Value 0 and the only named value, so it is what any static of this type holds before it is
    /// written; any other value read into it shows as a bare number.
    /// </summary>
    uninitialized,
}

/// <summary>
/// Like the types around it, an empty opaque struct that is reached only by pointer.
/// </summary>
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

namespace b
{
    /// <summary>
    /// Lives in namespace b, and avu in Module1 takes a pointer to it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
    }
}

/// <summary>
/// dj, fl, fm, fn, fr and hc are global types, separate from every std and SydaLia struct, so a
/// pointer to one converts to another only by an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct dj
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct fl
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct fm
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct fn
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct fr
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct hc
{
}

namespace std
{
    /// <summary>
    /// std here is an ordinary C# namespace of empty structs, not the C++ standard library's own
    /// types.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeContainer
    {
    }

    /// <summary>
    /// afc in Module1 takes a NativeLink* as its second argument.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeLink
    {
    }

    /// <summary>
    /// afc's first argument is a NativeNode*.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeNode
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Ref_count_base
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ad
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct af
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ag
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
    internal struct ap
    {
    }

    /// <summary>
    /// aq and ar are marked unsafe but declare no pointer fields; each one only nests an empty
    /// _Bxty of its own.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal unsafe struct aq
    {
        /// <summary>
        /// aq._Bxty and ar._Bxty are two distinct types despite the shared name, so a pointer to
        /// one is not a pointer to the other.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        public struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal unsafe struct ar
    {
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        public struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct av
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aw
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct az
    {
    }

    /// <summary>
    /// afo in Module1 takes a pointer to ba.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ba
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct bc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cf
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cg
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cp
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct de
    {
    }

    /// <summary>
    /// dg, dh and di are the targets of aid, aie and aif, in that order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dg
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dh
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct di
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dk
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dp
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dq
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dv
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dw
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct dy
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ea
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ec
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ee
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct eg
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ej
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ft
    {
    }

    /// <summary>
    /// aqz takes a pointer to fu, and ara takes one to fv.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct fu
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct fv
    {
    }

    /// <summary>
    /// arf's first argument is a pointer to fx, and fy below is its second.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct fx
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct fy
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct fz
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ga
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gb
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gr
    {
    }

    /// <summary>
    /// asn takes a pointer to gs as its only argument.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gs
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gt
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct he
    {
    }

    /// <summary>
    /// Empty here, so it gives managed code no stream state or members.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ios_base
    {
    }
}

/// <summary>
/// Declared at global scope and empty, so tm, like the rest, serves only as a pointer target.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct tm
{
}
