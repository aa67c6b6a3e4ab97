// The native types that part 013's files (SydaLia::Spectroscopy's and SydaLia::Amptek's classes, the std and boost types, the CRT's and the decompiler's layout records)
// names and nobody declares, declared as the opaque native structs they are: the native code that
// lays them out is not in this build. A size is given where the code frees an object of the type with
// a sized delete or the record's name tells it; fields only where the code reads them.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// NativeCppClass marks the struct as an unmanaged native type; it does not change the layout. With
/// no fields and no Size, the runtime gives this struct one byte, so copying it by value carries
/// none of the native object's contents, and code that works on the native object has to go through
/// a pointer. The struct sits in the global namespace, as do the GcRoot structs after it, so no
/// using directive is needed to name it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct AnnotationRoot
{
}

/// <summary>
/// The GcRoot structs from here to GcRootValue have the same empty body and differ only in name.
/// That is enough for C# to treat their pointer types as different types, so a GcRootString* goes
/// where a GcRootObject* is expected only through an explicit cast.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GcRootAldalix
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GcRootEdxAcquisition
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GcRootEventReceiver
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GcRootObject
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GcRootProgressCallback
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GcRootStatusCallback
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GcRootString
{
}

[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct GcRootValue
{
}

namespace NativeLayouts
{
    /// <summary>
    /// The name ends in Ptr, yet no Size is given, so by value this struct is one byte and not
    /// eight like GridSpectrumPtr below. A field of this type does not reserve room for a native
    /// pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AcquisitionPtr
    {
    }

    /// <summary>
    /// AuxRecord01 through AuxRecord18 share one empty, size-less body. The numbers are part of the
    /// names only and set nothing in the layout, so renaming or renumbering them touches references
    /// but no sizes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord01
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord02
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord03
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord04
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord05
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord06
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord07
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord08
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord09
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord10
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord11
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord12
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord13
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord14
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord15
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord16
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord17
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AuxRecord18
    {
    }

    /// <summary>
    /// AxisCapabilityStorage and AxisPositionStorage are separate types from the MultiStageAxis
    /// structs and allocators further down. Nothing declared here links them, so a pointer to one
    /// does not convert to a pointer to another.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AxisCapabilityStorage
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AxisPositionStorage
    {
    }

    /// <summary>
    /// No Blob struct in this file carries a Size, and the digits in a name set no size. Only a
    /// Size argument does that, so sizeof for Blob152Allocator, Blob152Vector and Blob152_1 is one
    /// byte each.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob152Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob152Vector
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob152_1
    {
    }

    /// <summary>
    /// Because sizeof(Blob16_1) is one byte, pointer arithmetic steps one byte at a time: for a
    /// Blob16_1* p, p + 3 is exactly three bytes past p. Any stride that differs from that has to
    /// be applied to a byte pointer, not to this type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_1
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_2
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_3
    {
    }

    /// <summary>
    /// The Blob16 structs from here to Blob16_71 all have the same empty body. Each is still its
    /// own type, so values and pointers of two of them never convert into each other implicitly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_34
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_35
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_36
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_37
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_38
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_39
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_40
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_41
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_42
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_43
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_44
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_45
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_46
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_47
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_48
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_49
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_50
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_51
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_52
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_53
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_54
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_55
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_56
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_57
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_58
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_59
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_60
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_61
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_62
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_63
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_64
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_65
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_66
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_67
    {
    }

    /// <summary>
    /// Each Allocator struct is a separate type from the struct whose name it extends. Nothing here
    /// ties Blob16_67Allocator to Blob16_67, so the pairing exists only in the names.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_67Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_68
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_68Allocator
    {
    }

    /// <summary>
    /// Blob16_68Pair has no fields of Blob16_68 or of its allocator. Despite the name it is one
    /// byte by value, like the rest.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_68Pair
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_69
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_70
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob16_71
    {
    }

    /// <summary>
    /// The Blob56 structs and their allocators are also size-less: a Blob56_16* advanced by 1 moves
    /// one byte. sizeof gives 1 for Blob56_2, 56_16, 56_17, 56_19 and 56_24 alike.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_16
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_16Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_17
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_17Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_19
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_19Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_2
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_24
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_24Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Blob56_2Allocator
    {
    }

    /// <summary>
    /// Block40Allocator, Block40Cursor, Block40Item01 and Block40Vector, and the Block48 and
    /// Block64 structs after them, have no Size. Their sizeof is one byte each, whatever digits the
    /// names hold.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block40Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block40Cursor
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block40Item01
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block40Vector
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block48Item02
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block48Item02Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block64Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block64Cursor
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block64Item01
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Block64Vector
    {
    }

    /// <summary>
    /// BoostRecord16Allocator lives in NativeLayouts, while BoostRecord16 lives in the boost
    /// namespace below. Code that names both needs both namespaces in scope or fully qualified
    /// names.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BoostRecord16Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct CalibrationPeakAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct CharAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ColorLabelAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct DoubleAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ElementAllocator
    {
    }

    /// <summary>
    /// Size = 8 reserves eight bytes of raw storage even though there are no fields, so
    /// sizeof(ElementCursor) is 8. A field or local of this type takes eight bytes and can line up
    /// with an eight-byte native value. The struct is public, so it may appear in public member
    /// signatures, which none of the internal structs here may.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    public struct ElementCursor
    {
    }

    /// <summary>
    /// ElementVector, like ElementVectorPtr just after it, has no Size. It is one byte by value,
    /// unlike the eight-byte ElementCursor above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ElementVector
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ElementVectorPtr
    {
    }

    /// <summary>
    /// This has the same eight-byte shape as ElementCursor. In an array of GridSpectrumPtr values,
    /// each element starts eight bytes after the previous one, so index 3 begins at byte 24.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    public struct GridSpectrumPtr
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct IdentifiedElementAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct IntAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct IntVector
    {
    }

    /// <summary>
    /// Also eight bytes and public. It matches GridSpectrumPtr in size but is a distinct type, so
    /// one is not assigned to the other without reinterpreting the memory through a pointer cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    public struct LineSpectrumPtr
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MaxSizeTraitsA
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MaxSizeTraitsB
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MultiStageAxisCapabilityAllocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MultiStageAxisPositionAllocator
    {
    }

    /// <summary>
    /// This struct is public but has no Size. Other assemblies can see it, yet by value it is a
    /// single byte. OpaqueBlock106, OpaqueBlock84, OpaqueBlock95 and OpaqueBlock99 share this
    /// public, size-less shape.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct OpaqueBlock104
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct OpaqueBlock106
    {
    }

    /// <summary>
    /// The internal OpaqueBlock structs from 109 to 134, and 81 and 92, are size-less too. Making
    /// any of them public would be needed before it could appear in a public signature.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock109
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock110
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock111
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock112
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock113
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock114
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock115
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock116
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock117
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock118
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock120
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock121
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock122
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock123
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock124
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock126
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock127
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock128
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock129
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock130
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock131
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock133
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock134
    {
    }

    /// <summary>
    /// OpaqueBlock81 and OpaqueBlock81Allocator are two unrelated types as far as C# is concerned.
    /// A pointer to one converts to a pointer to the other only by explicit cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock81
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock81Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct OpaqueBlock84
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock92
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock92Allocator
    {
    }

    /// <summary>
    /// This is public, while its OpaqueBlock95Allocator partner below is internal. A public member
    /// can take or return OpaqueBlock95 but not the allocator type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct OpaqueBlock95
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock95Allocator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct OpaqueBlock99
    {
    }

    /// <summary>
    /// The Record24 structs from A to S, including the Storage variants, carry no Size. sizeof of
    /// each is one byte, so the 24 in the names sets no stride: a Record24A* advanced by 2 moves
    /// two bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24A
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24C
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24D
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24E
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24F
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24G
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24H
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24HStorage
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24I
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24J
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24K
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24L
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24M
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24N
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24O
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24P
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24PStorage
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24Q
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record24S
    {
    }

    /// <summary>
    /// Record8C, Record8D, Record8G and Record8GStorage are size-less as well. They are separate
    /// from Record8L and Record8M, which sit in the nested chrono namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record8C
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record8D
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record8G
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record8GStorage
    {
    }

    /// <summary>
    /// SampleHolderCapabilityAllocator sits in NativeLayouts, while SampleHolderCapability sits in
    /// SydaLia. Referencing both takes both namespaces.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SampleHolderCapabilityAllocator
    {
    }

    /// <summary>
    /// Size = 16 fixes sizeof(StdRecord100) at 16 bytes. If this value changes, a managed buffer of
    /// this type stops matching the 16 bytes that a sized delete releases for it. StdRecord101 to
    /// StdRecord104 carry the same 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct StdRecord100
    {
    }

    /// <summary>
    /// An array of four StdRecord101 values spans 64 bytes, and element i starts at byte 16 * i;
    /// for example, element 2 begins at byte 32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct StdRecord101
    {
    }

    /// <summary>
    /// For a StdRecord102* p, p + 1 lands 16 bytes past p. That holds only while Size stays 16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct StdRecord102
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct StdRecord103
    {
    }

    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    internal struct StdRecord104
    {
    }

    /// <summary>
    /// Only StdRecord100 to StdRecord104 carry a Size. StdRecord30 through StdRecord63, and
    /// StdRecord93, 98, 98Holder and 99, are one byte each by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord30
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord31
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord32
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord33
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord34
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord35
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord36
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord37
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord38
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord39
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord40
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord41
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord42
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord43
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord44
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord45
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord46
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord47
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord48
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord49
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord50
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord51
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord52
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord53
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord54
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord55
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord56
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord57
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord58
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord59
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord60
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord61
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord62
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord63
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord93
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord98
    {
    }

    /// <summary>
    /// StdRecord98Holder holds no field of StdRecord98. Both are empty, one-byte types that are
    /// unrelated to each other in C#.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord98Holder
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StdRecord99
    {
    }

    /// <summary>
    /// The nested _Bxty is a type declaration, not a field, so StringLayoutA has no fields and
    /// stays one byte. The unsafe modifier lets pointer types appear in its body without changing
    /// the layout.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal unsafe struct StringLayoutA
    {
        /// <summary>
        /// This nested struct is public inside an internal struct, so its reach outside the
        /// assembly is still capped by StringLayoutA's internal access. Code names it
        /// StringLayoutA._Bxty.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        public struct _Bxty
        {
        }
    }

    /// <summary>
    /// StringLayoutB has the same shape as StringLayoutA. Its nested _Bxty is a separate type,
    /// StringLayoutB._Bxty, and it does not convert to or from StringLayoutA._Bxty.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal unsafe struct StringLayoutB
    {
        [StructLayout(LayoutKind.Sequential)]
        [NativeCppClass]
        public struct _Bxty
        {
        }
    }

    /// <summary>
    /// TrivialRecord1 through TrivialRecord8 are empty, size-less and one byte each. They differ
    /// only by name.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrivialRecord1
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrivialRecord2
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrivialRecord3
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrivialRecord4
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrivialRecord5
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrivialRecord6
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrivialRecord7
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrivialRecord8
    {
    }

    /// <summary>
    /// Despite the name, UniquePtrA has no Size, and neither does UniquePtrB. By value each is one
    /// byte rather than the eight bytes given to the Ptr-named types above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct UniquePtrA
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct UniquePtrB
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VacuumChargeReductionAllocator
    {
    }

    /// <summary>
    /// VacuumChargeReductionStorage and VacuumChargeReductionAllocator are distinct from
    /// SydaLia.VacuumChargeReduction. Which one a bare name resolves to depends on the namespaces
    /// in scope.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VacuumChargeReductionStorage
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VariantValueAllocator
    {
    }

    /// <summary>
    /// The leading underscore is part of the name. Code outside NativeLayouts refers to this struct
    /// as NativeLayouts._Ref_count_base unless it imports the namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Ref_count_base
    {
    }

    /// <summary>
    /// Lowercase exception is a different type from System.Exception, since C# is case-sensitive.
    /// Being a struct, it cannot be thrown or caught; only types derived from System.Exception can
    /// be.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct exception
    {
    }
}

namespace NativeLayouts.chrono
{
    /// <summary>
    /// The chrono sub-namespace keeps Record8L and Record8M apart from the Record8 structs in
    /// NativeLayouts. Code inside NativeLayouts reaches them as chrono.Record8L and
    /// chrono.Record8M.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record8L
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Record8M
    {
    }
}

namespace SydaLia
{
    /// <summary>
    /// Size = 904 makes this the largest fixed size in the file, with sizeof(AcquisitionState)
    /// equal to 904. For an AcquisitionState* p, p + 2 lands 1808 bytes past p, and a managed
    /// buffer meant to hold one instance needs at least 904 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 904)]
    [NativeCppClass]
    internal struct AcquisitionState
    {
    }

    /// <summary>
    /// AldalixInterface is size-less. CliAldalixInterfaceWrapper in SydaLia.Net and GcRootAldalix
    /// in the global namespace are separate types with no declared link to it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AldalixInterface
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

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BackupSupplyStatus
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BlobList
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
    internal struct DetectorMixFactors
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct DoorStatus
    {
    }

    /// <summary>
    /// EdxAcquisition and EdxAcquisitionView are both one byte by value. Neither has the eight-byte
    /// shape of SydaLia.App.EdxEventAcquisition.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct EdxAcquisition
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct EdxAcquisitionView
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ElementHolder
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct InstrumentHealth
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct InstrumentMode
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct InstrumentRecord1
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct InstrumentRecord2
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct InstrumentRecord3
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct LengthAnnotation
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct LoginEvent
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MultiStageActuals
    {
    }

    /// <summary>
    /// MultiStageAxisCapability and MultiStageAxisPosition are size-less. Their allocators live in
    /// NativeLayouts, so code naming both needs both namespaces.
    /// </summary>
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
    internal struct NavCamMode
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OperationalMode
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OtherAnnotation
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct PowerManagementStatus
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SampleHolderCapability
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SampleHolderStatus
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SedFailure
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SedState
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SemMode
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SemViewingMode
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StageModeAndPosition
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StageStroke
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VacuumChargeReduction
    {
    }
}

namespace SydaLia.Amptek
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AmptekSpectrometer
    {
    }
}

namespace SydaLia.App
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct AmptekCalibrationPeakInfo
    {
    }

    /// <summary>
    /// Size = 8 and public, like ElementCursor, so sizeof(EdxEventAcquisition) is 8 and it can
    /// appear in public signatures. An array of two spans 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    public struct EdxEventAcquisition
    {
    }
}

namespace SydaLia.ElementIdentification
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ImageCollection
    {
    }
}

namespace SydaLia.Net
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct CliAldalixInterfaceWrapper
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct ToCppString
    {
    }
}

namespace SydaLia.Spectroscopy
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct CompositionByWeights
    {
    }

    /// <summary>
    /// This enum has no members. Its underlying type is int, so it is four bytes, and any int
    /// converts to it by cast. default(Element) is 0, ToString prints the bare number, and
    /// Enum.IsDefined is false for every value, so checks against named values cannot work on it.
    /// </summary>
    internal enum Element
    {
    }

    /// <summary>
    /// Size = 368 fixes sizeof(GridSpectrum). In an array, element 1 starts at byte 368 and element
    /// 2 at byte 736. GridSpectrumPtr is a separate eight-byte struct, not a C# pointer to this
    /// type, so the two never convert into each other.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 368)]
    [NativeCppClass]
    internal struct GridSpectrum
    {
    }

    /// <summary>
    /// This is public and sixteen bytes, the same size as StdRecord100 to 104 but a distinct type.
    /// For an IdentifiedElement* p, p + 4 moves 64 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    [NativeCppClass]
    public struct IdentifiedElement
    {
    }

    /// <summary>
    /// Size = 272 is 96 bytes less than GridSpectrum's 368. Code that copies raw bytes between the
    /// two kinds of record must use each type's own size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 272)]
    [NativeCppClass]
    internal struct LineSpectrum
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct Oxide
    {
    }

    /// <summary>
    /// QuantificationOptions is public but size-less, so callers outside the assembly that copy it
    /// by value copy one byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    public struct QuantificationOptions
    {
    }
}

/// <summary>
/// This struct sits in the global namespace, after the SydaLia block. It has no Size, so it is one
/// byte by value, unlike boost.signals2.mutex, which is fixed at 40.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
[NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
}

namespace boost
{
    /// <summary>
    /// The digits in the name set no size here either. BoostRecord16 is one byte by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BoostRecord16
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct EmptyHelperA
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct EmptyHelperB
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock40Slot13
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock40Slot19
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct OpaqueBlock40Slot20
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SlotStorage
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrackedWeakPtr
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct TrackedWeakVoidPtr
    {
    }

    /// <summary>
    /// VariantValue sits in boost, and VariantValueAllocator in NativeLayouts. The two share only a
    /// name prefix.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VariantValue
    {
    }
}

namespace boost.TrackedVariant
{
    /// <summary>
    /// Two structs are named has_fallback_type_: this one and boost.VariantType.has_fallback_type_.
    /// Where both namespaces are imported, a bare has_fallback_type_ is ambiguous and must be
    /// qualified.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct has_fallback_type_
    {
    }
}

namespace boost.VariantType
{
    /// <summary>
    /// This twin of boost.TrackedVariant.has_fallback_type_ has an identical empty body but a
    /// separate identity, so the two are not interchangeable.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct has_fallback_type_
    {
    }
}

namespace boost._bi
{
    /// <summary>
    /// The namespace name _bi starts with an underscore, which C# accepts. References use
    /// boost._bi.BiAcquisitionBindA unless the namespace is imported.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BiAcquisitionBindA
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BiAcquisitionBindB
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BindListA
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct BindListB
    {
    }
}

namespace boost.detail
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct shared_count
    {
    }
}

namespace boost.detail.variant
{
    /// <summary>
    /// VariantVisitStep, VariantVisitor, VoidStep, apply_visitor_unrolled and destroyer are all
    /// empty, size-less structs under boost.detail.variant.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VariantVisitStep
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VariantVisitor
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct VoidStep
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct apply_visitor_unrolled
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct destroyer
    {
    }
}

namespace boost.mpl
{
    /// <summary>
    /// The boost.mpl structs declare no fields and no Size, so each is one byte by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct FalseTag
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MplBool
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct MplIterator
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct StepEnd
    {
    }
}

namespace boost.multi_index.detail
{
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct scope_guard_impl_base
    {
    }
}

namespace boost.signals2
{
    /// <summary>
    /// Size = 1 states the one byte an empty struct gets anyway, so sizeof(SignalTag) is 1 with or
    /// without the argument. Here the size is written down rather than left to the default.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)]
    [NativeCppClass]
    internal struct SignalTag
    {
    }

    /// <summary>
    /// Size = 40 fixes sizeof(mutex) at 40, the same as each SignalImpl struct below. Lowercase
    /// mutex is a separate name from System.Threading.Mutex, since C# is case-sensitive.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal struct mutex
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct slot_base
    {
    }
}

namespace boost.signals2.detail
{
    /// <summary>
    /// SignalDetail01 through SignalDetail29 all have empty, size-less bodies of one byte each.
    /// This contrasts with SignalImpl01 through SignalImpl29, which are fixed at 40 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail01
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail02
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail03
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail04
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail05
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail06
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail07
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail08
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail09
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail10
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail11
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail12
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail13
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail14
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail15
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail16
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail17
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail18
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail19
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail20
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail21
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail22
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail23
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail24
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail25
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail26
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail27
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail28
    {
    }

    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct SignalDetail29
    {
    }

    /// <summary>
    /// Size = 40 gives forty bytes. The nested invocation_state is a type, not a field, so its 32
    /// bytes are not counted inside these 40. SignalImpl02 through SignalImpl29 repeat this exact
    /// shape: 40 outside, 32 inside.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl01
    {
        /// <summary>
        /// Size = 32 fixes this nested type at thirty-two bytes. From outside it is named
        /// SignalImpl01.invocation_state, and it does not convert to any other SignalImpl's
        /// invocation_state.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    /// <summary>
    /// An array of three SignalImpl02 values spans 120 bytes, and element 2 begins at byte 80.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl02
    {
        /// <summary>
        /// For a SignalImpl02.invocation_state* p, p + 1 moves 32 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl03
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl04
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl05
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl06
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl07
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl08
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    /// <summary>
    /// Every SignalImpl is a distinct type despite the shared layout, so a SignalImpl09* does not
    /// convert to a SignalImpl10* without an explicit cast.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl09
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl10
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl11
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl12
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl13
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl14
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl15
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl16
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    /// <summary>
    /// A value of SignalImpl17 held inside another struct's layout takes 40 bytes there. Its own
    /// invocation_state takes 32 only where some code declares a field of that type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl17
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl18
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl19
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl20
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl21
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl22
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl23
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl24
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl25
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl26
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl27
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl28
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    /// <summary>
    /// SignalImpl29 ends the run with the same 40 and 32 sizes as SignalImpl01.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    [NativeCppClass]
    internal unsafe struct SignalImpl29
    {
        [StructLayout(LayoutKind.Sequential, Size = 32)]
        [NativeCppClass]
        public struct invocation_state
        {
        }
    }

    /// <summary>
    /// foreign_void_weak_ptr and tracked_objects_visitor are size-less, one byte each by value.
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

namespace boost.signals2.detail.SignalImpl
{
    /// <summary>
    /// boost.signals2.detail.SignalImpl is a namespace, not a type, so members_type is not nested
    /// in any of SignalImpl01 to SignalImpl29. It is reached by its full namespace path.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct members_type
    {
    }
}

namespace std
{
    /// <summary>
    /// The C# namespace std shares no types with any .NET namespace. _Exact_args_t is empty and
    /// size-less, one byte by value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    [NativeCppClass]
    internal struct _Exact_args_t
    {
    }
}
