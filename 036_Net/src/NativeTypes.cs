// The native types that part 036's files (SydaLia::App's asbestos classes, the std and boost types, the CRT's and the decompiler's layout records)
// names and nobody declares, declared as the opaque native structs they are: the native code that
// lays them out is not in this build. A size is given where the code frees an object of the type with
// a sized delete or the record's name tells it; fields only where the code reads them.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Declares native C++ objects as managed value types with no fields. Managed code can hold and
/// pass typed pointers to them, while the native side owns their bytes. Sequential layout with a
/// Size makes sizeof report exactly that many bytes. NativeCppClass marks each type for the runtime
/// as a native class. A struct with neither fields nor Size still gets the CLR's minimum size of
/// one byte, so only its pointer, never its sizeof, says anything about the native object. Types
/// are grouped by namespace, and a few simple names occur in more than one namespace as unrelated
/// types.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct NativeHandleSlot
{
}

namespace NativeLayouts
{
    /// <summary>
    /// Every type in NativeLayouts is internal, so only this assembly can name it. With no fields
    /// and no Size, Block80N01 occupies one managed byte, so pointer arithmetic on a Block80N01*
    /// steps by one byte, not by the native object's size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block80N01
    {
    }

    /// <summary>
    /// Size = 16 makes sizeof(LayoutBlock16Item23) equal to 16, so an array or stackalloc of these
    /// steps 16 bytes per element. Size is only a minimum: a field added later that needs more than
    /// 16 bytes would grow the struct past the native object's size without any error.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct LayoutBlock16Item23
    {
    }

    /// <summary>
    /// Same 16-byte reservation as LayoutBlock16Item23, but a distinct type. A LayoutBlock16Item23*
    /// does not convert implicitly to a LayoutBlock16Item85*, so each pointer signature keeps its
    /// own native type apart.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct LayoutBlock16Item85
    {
    }

    /// <summary>
    /// Also 16 bytes; nothing ties the three Sizes together, so changing one of them leaves the
    /// other two as they are.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct LayoutBlock16Item86
    {
    }

    /// <summary>
    /// sizeof is 24 here and in each LayoutBlock24Bytes type below. Each Size is held to the byte
    /// count of the object it names, because that count is what the sized delete frees. A mismatch
    /// would make managed sizeof and the native free disagree.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes65
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes66
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes67
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes68
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes71
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes72
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes73
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes74
    {
    }

    /// <summary>
    /// Same 24-byte Size as its neighbours; the numbered names keep them apart as types only, with
    /// identical managed layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes75
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes76
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes77
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes78
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes79
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes80
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes81
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes82
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes83
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes84
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes85
    {
    }

    /// <summary>
    /// Last of the LayoutBlock24Bytes run; like the others, its value holds no readable field, only
    /// the 24 reserved bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Bytes86
    {
    }

    /// <summary>
    /// LayoutBlock24Item127 shares the 24-byte Size with the LayoutBlock24Bytes run but is its own
    /// type, so a pointer to it and a pointer to any of them need an explicit cast to interchange.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct LayoutBlock24Item127
    {
    }

    /// <summary>
    /// With Size = 8, sizeof is 8 for this type and the two that follow. A managed sequential
    /// struct that embeds one by value places its next field 8 bytes later.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutBlock8Bytes59
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutBlock8Bytes61
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct LayoutBlock8Bytes62
    {
    }

    /// <summary>
    /// The StdBlock types carry no Size, so each is one managed byte and is useful only as a
    /// pointer such as StdBlock100*. Copying one by value copies that single byte and none of the
    /// native object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock100
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock101
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock102
    {
    }

    /// <summary>
    /// Same one-byte, field-less shape as StdBlock100; its identity as a type is all the
    /// declaration adds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock103
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock104
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock106
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock107
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock108
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock109
    {
    }

    /// <summary>
    /// The same no-Size rule covers StdBlock31, StdBlock61, StdBlock91, StdBlock98 and StdBlock99.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock31
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock61
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock91
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock98
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdBlock99
    {
    }

    /// <summary>
    /// Declared with no fields, so managed code can read none of its state; only native functions
    /// that receive a _Ref_count_base* can.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Ref_count_base
    {
    }

    /// <summary>
    /// aai through ajp are each an empty, internal, one-byte struct with no Size. Having no fields,
    /// they count as unmanaged types, which is what lets C# declare aai* and similar pointers.
    /// Adding a reference-type field would turn every such pointer declaration into a compile
    /// error.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aai
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aii
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aij
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aik
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ail
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ain
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aio
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aip
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aiq
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct air
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ais
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ait
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aiu
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aiv
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aiw
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aix
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aiy
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aiz
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aja
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajb
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajd
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aje
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajf
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajg
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajh
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aji
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajj
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajk
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajl
    {
    }

    /// <summary>
    /// ajm keeps the same rule as the rest of the run: no fields, so no managed member access
    /// through it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajm
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajn
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajo
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajp
    {
    }

    /// <summary>
    /// From bb to qh the names are two letters; the declarations show only that each is an empty
    /// internal struct of one managed byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct bb
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct br
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cd
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ce
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct cg
    {
    }

    /// <summary>
    /// This exception is a struct, so it cannot derive from System.Exception and cannot be thrown
    /// or caught in C#. Because C# is case-sensitive, its name does not clash with
    /// System.Exception.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct exception
    {
    }

    /// <summary>
    /// fx is declared unsafe, which allows pointer types in its body. It has no fields of its own,
    /// so sizeof(fx) is one byte whatever its nested type holds.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal unsafe struct fx
    {
        /// <summary>
        /// Its full name is NativeLayouts.fx._Bxty, a separate type from NativeLayouts.fy._Bxty
        /// below, so code must name the enclosing type to pick one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        public struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal unsafe struct fy
    {
        /// <summary>
        /// fy mirrors fx, nested _Bxty included; the two outer types and the two nested types are
        /// four distinct types.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        public struct _Bxty
        {
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gm
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gn
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gp
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gy
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct gz
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct hb
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct lq
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct nl
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct nm
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct nn
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct oi
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct oz
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct pc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct qh
    {
    }
}

namespace SydaLia
{
    /// <summary>
    /// SydaLia holds internal native types with no fields and no Size, each one managed byte. A
    /// pointer to one carries the native object, while a managed value of one carries none of it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Acquisition
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AcquisitionState
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AldalixInterface
    {
    }

    /// <summary>
    /// Like its neighbours, DatabarRenderer has no managed members, so nothing on it can be called
    /// from C#.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct DatabarRenderer
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct DefaultDrawerFactory
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct DrawerFactory
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MultiStageAxisCapability
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MultiStageAxisPosition
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VacuumChargeReduction
    {
    }

    /// <summary>
    /// eh sits in SydaLia itself. Code in SydaLia.App or SydaLia.Net can still name it without a
    /// using directive, because C# name lookup searches enclosing namespaces.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct eh
    {
    }
}

namespace SydaLia.App
{
    /// <summary>
    /// Public, unlike most types here, so other assemblies can declare AsbestDetectionScanner* as
    /// well. Size = 8 fixes sizeof at 8, and that number must match the native object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    public struct AsbestDetectionScanner
    {
    }

    /// <summary>
    /// AsbestFilterInfo is public but has no Size, so sizeof in any assembly yields one byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct AsbestFilterInfo
    {
    }

    /// <summary>
    /// 32 bytes; FilterImageFields below has the same Size but is a separate type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    public struct AsbestosFiberData
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct AsbestosFiberEdxConcentrations
    {
    }

    /// <summary>
    /// At 104 bytes, this is the largest fixed size here. A field added to read native data must
    /// have its offset and width fall inside these 104 bytes, or the struct grows past the native
    /// object.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 104)]
    [NativeCppClass]
    public struct AsbestosFiberEdxData
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct FiberImage
    {
    }

    /// <summary>
    /// FiberMeasurementData is internal among public neighbours, so a public member of a public
    /// type cannot use it in its signature; the compiler rejects that as inconsistent
    /// accessibility. The same holds for PoreMeasurementData.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FiberMeasurementData
    {
    }

    /// <summary>
    /// Public and 32 bytes, matching AsbestosFiberData in size while staying a separate type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    [NativeCppClass]
    public struct FilterImageFields
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct ImageFieldImage
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct PoreMeasurementData
    {
    }
}

namespace SydaLia.Net
{
    /// <summary>
    /// SydaLia.Net mixes internal types with no Size and one public sized type,
    /// CliAldalixInterfaceWrapper.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Aldalix
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AldalixEventReceiver
    {
    }

    /// <summary>
    /// Public and 16 bytes, so a managed sequential struct that embeds it by value reserves exactly
    /// 16 bytes for it at its position.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct CliAldalixInterfaceWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeCacheHandle
    {
    }

    /// <summary>
    /// NativeContextHandle, like NativeCacheHandle and NativeStreamHandle, has no fields, so
    /// managed code cannot inspect a handle's contents.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeContextHandle
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeStreamHandle
    {
    }

    /// <summary>
    /// ToCppString is a struct, not a method; it has no fields and offers no conversion in managed
    /// code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ToCppString
    {
    }
}

/// <summary>
/// aad and aae sit in the global namespace, where any code in the assembly can name them without a
/// using directive.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct aad
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct aae
{
}

namespace boost
{
    /// <summary>
    /// The boost Block16 types set no Size, so each is one managed byte; a pointer to one is the
    /// only handle managed code has.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_001
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_002
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_004
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_005
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_006
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_007
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_008
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_009
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_010
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_011
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_013
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_015
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_016
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_017
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_018
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_019
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_021
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_022
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_023
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_024
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_025
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_026
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_027
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_029
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_121
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block16_122
    {
    }

    /// <summary>
    /// Block40B to Block40E likewise have no Size and occupy one managed byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block40B
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block40C
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block40D
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block40E
    {
    }

    /// <summary>
    /// NativeAllocBlock through NativeViewBlock are empty and internal, declared in boost alongside
    /// the numbered blocks.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeAllocBlock
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeArenaBlock
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeGateBlock
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeHeapBlock
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeRefBlock
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct NativeViewBlock
    {
    }

    /// <summary>
    /// boost.ajq is a different type from the NativeLayouts types with similar three-letter names;
    /// the namespace decides which one a pointer refers to.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ajq
    {
    }
}

namespace boost.Bind
{
    /// <summary>
    /// boost.Bind is nested under boost, so code here can name boost types such as Block16_001
    /// without qualification.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BindBlock16A
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BindBlock16B
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BindBlock16C
    {
    }

    /// <summary>
    /// mn through nd are empty and internal, one byte each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct mn
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct mv
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct my
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct na
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct nc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct nd
    {
    }
}

namespace boost.Block24B
{
    /// <summary>
    /// Here boost.Block24B is a namespace holding has_fallback_type_, which itself has no fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct has_fallback_type_
    {
    }
}

namespace boost.detail
{
    /// <summary>
    /// shared_count has no fields, so managed code can neither read nor change its native state;
    /// only native functions given its address can.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct shared_count
    {
    }
}

namespace boost.detail.variant
{
    /// <summary>
    /// destroyer and hw share boost.detail.variant; both are empty one-byte structs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct destroyer
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct hw
    {
    }
}

namespace boost.mpl
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct bl
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct hv
    {
    }
}

namespace boost.multi_index.detail
{
    /// <summary>
    /// scope_guard_impl_base is empty here, so no guard behaviour runs on the managed side when a
    /// value goes out of scope.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct scope_guard_impl_base
    {
    }
}

namespace boost.signals2
{
    /// <summary>
    /// slot_base is empty and internal; only its pointer crosses into native code.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct slot_base
    {
    }
}

namespace boost.signals2.detail
{
    /// <summary>
    /// boost.signals2.detail holds the afa to ahr run, all empty and internal, plus two named types
    /// further down.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct afa
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct afd
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct afg
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct afj
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct afm
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct afp
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct afs
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct afv
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct afy
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct agb
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct age
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct agh
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct agk
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct agn
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct agq
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct agt
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct agw
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct agz
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ahc
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ahf
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ahi
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ahl
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct aho
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ahr
    {
    }

    /// <summary>
    /// foreign_void_weak_ptr and tracked_objects_visitor have no fields, so whatever state they
    /// have lives in native memory behind a pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct foreign_void_weak_ptr
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct tracked_objects_visitor
    {
    }
}

namespace boost.signals2.detail.aog
{
    /// <summary>
    /// Two types named members_type exist, this one in aog and the next in ec. With using
    /// directives for both namespaces, the simple name would be ambiguous, so code must qualify it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct members_type
    {
    }
}

namespace boost.signals2.detail.ec
{
    /// <summary>
    /// Counterpart of aog.members_type: the same empty shape, but a different type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct members_type
    {
    }
}

/// <summary>
/// ee, ga and gb return to the global namespace, each empty and internal.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ee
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

namespace h
{
    /// <summary>
    /// h.LanguageSupport has no fields and no Size, so it is one managed byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct LanguageSupport
    {
    }
}

namespace k
{
    /// <summary>
    /// k.__clr_placement_new_t and l.__clr_placement_new_t share a simple name but are distinct
    /// types, so a pointer typed with one cannot be passed where the other is expected without a
    /// cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

namespace l
{
    /// <summary>
    /// Counterpart in namespace l, with the same empty layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct __clr_placement_new_t
    {
    }
}

/// <summary>
/// mm, ny, pj and pk close the global-namespace declarations, each an empty internal struct of one
/// managed byte.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct mm
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct ny
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct pj
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct pk
{
}
