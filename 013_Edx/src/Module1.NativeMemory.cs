/*
 * Manages native memory for a mixed managed/native module. It sizes and allocates typed arrays,
 * tears down and frees native objects, fills single-pointer wrappers, and bridges native
 * annotation and image records to managed objects. Every array allocator follows one pattern:
 * reject counts whose byte size would overflow 64 bits, send sizes of 4096 bytes and up to
 * AllocateLarge, send smaller nonzero sizes to Allocate, and return null for zero. Most delete
 * helpers check for null, run the matching destroy routine, and only then free the block with its
 * fixed size, so teardown runs while the memory is still valid. Annotation roots keep a GCHandle
 * value in their first eight bytes. InitAnnotationRoot must set it up before GetAnnotation or
 * SetAnnotation, and FreeAnnotationRoot releases it once.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

// Module: Module1
internal partial class Module1
{
    /// <summary>
    /// Returns storage sized for count 56-byte (0x38) elements and constructs none of them. For
    /// example, count 3 gives 168 bytes, which is below 4096 and goes to Allocate; count 74 gives
    /// 4144 bytes and goes to AllocateLarge.
    /// </summary>
    internal static unsafe NativeLayouts.Blob56_17* AllocateBlob56_17(NativeLayouts.Blob56_17Allocator* allocator, ulong count)
    {
        // The bound is the largest count whose product with 56 still fits in a ulong:
        // 329406144173384850 × 56 is 18446744073709551600, just under 2^64. Larger counts are
        // turned away, so the multiplication below cannot wrap around to a small size.
        if (count > 329406144173384850UL)
        {
            ThrowAllocationTooLarge();
        }
        // Byte size of the whole array. It is exact only because the guard above ran first.
        ulong num = count * 0x38UL;
        void* memory;
        // The comparison is inclusive, so a request of exactly 4096 bytes already takes the
        // AllocateLarge path. Allocate serves only the smaller nonzero sizes.
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            // A zero count allocates nothing and yields null, so callers must accept a null
            // pointer for an empty array.
            memory = null;
        }
        // The untyped block is reinterpreted as the element type; no constructor runs on it here.
        return (NativeLayouts.Blob56_17*)memory;
    }

    /// <summary>
    /// Same sizing, overflow bound and routing as AllocateBlob56_17, with 56-byte elements. For
    /// example, count 100 needs 5600 bytes and takes the AllocateLarge path.
    /// </summary>
    internal static unsafe NativeLayouts.Blob56_24* AllocateBlob56_24(NativeLayouts.Blob56_24Allocator* allocator, ulong count)
    {
        if (count > 329406144173384850UL)
        {
            ThrowAllocationTooLarge();
        }
        // Exact for every count that passes the guard; the largest allowed count gives
        // 18446744073709551600 bytes.
        ulong num = count * 0x38UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (NativeLayouts.Blob56_24*)memory;
    }

    /// <summary>
    /// Identical 56-byte logic. Count 1 gives 56 bytes and goes to Allocate; count 0 returns null
    /// without calling either allocator.
    /// </summary>
    internal static unsafe NativeLayouts.Blob56_2* AllocateBlob56_2(NativeLayouts.Blob56_2Allocator* allocator, ulong count)
    {
        if (count > 329406144173384850UL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x38UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (NativeLayouts.Blob56_2*)memory;
    }

    /// <summary>
    /// Again 56 bytes per element. Count 73 gives 4088 bytes and stays with Allocate, while count
    /// 74 reaches 4144 bytes and switches to AllocateLarge.
    /// </summary>
    internal static unsafe NativeLayouts.Blob56_19* AllocateBlob56_19(NativeLayouts.Blob56_19Allocator* allocator, ulong count)
    {
        if (count > 329406144173384850UL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x38UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (NativeLayouts.Blob56_19*)memory;
    }

    /// <summary>
    /// Same 56-byte pattern with the same bound. The cutover to AllocateLarge comes at count 74,
    /// the first count whose size reaches 4096.
    /// </summary>
    internal static unsafe NativeLayouts.Blob56_16* AllocateBlob56_16(NativeLayouts.Blob56_16Allocator* allocator, ulong count)
    {
        if (count > 329406144173384850UL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x38UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (NativeLayouts.Blob56_16*)memory;
    }

    /// <summary>
    /// Allocates room for count 24-byte (0x18) variant values. The bound 768614336404564650 is
    /// floor((2^64−1)/24), so count × 24 stays within a ulong. Count 170 gives 4080 bytes
    /// (Allocate), while 171 gives 4104 bytes (AllocateLarge).
    /// </summary>
    internal static unsafe boost.VariantValue* AllocateVariantValues(NativeLayouts.VariantValueAllocator* allocator, ulong count)
    {
        if (count > 768614336404564650UL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x18UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (boost.VariantValue*)memory;
    }

    /// <summary>
    /// Tears the blob down by treating its memory as a StdRecord49 and delegating to that record's
    /// destroy routine. The memory itself is not freed here.
    /// </summary>
    internal static unsafe void DestroyBlob16_53(NativeLayouts.Blob16_53* value)
    {
        DestroyStdRecord49((NativeLayouts.StdRecord49*) value);
    }

    /// <summary>
    /// Same forwarding pattern: the blob's whole teardown is that of StdRecord52, applied at the
    /// blob's own address.
    /// </summary>
    internal static unsafe void DestroyBlob16_56(NativeLayouts.Blob16_56* value)
    {
        DestroyStdRecord52((NativeLayouts.StdRecord52*) value);
    }

    internal static unsafe void DestroyBlob16_39(NativeLayouts.Blob16_39* value)
    {
        DestroyStdRecord35((NativeLayouts.StdRecord35*) value);
    }

    internal static unsafe void DestroyBlob16_61(NativeLayouts.Blob16_61* value)
    {
        DestroyStdRecord57((NativeLayouts.StdRecord57*) value);
    }

    internal static unsafe void DestroyBlob16_54(NativeLayouts.Blob16_54* value)
    {
        DestroyStdRecord50((NativeLayouts.StdRecord50*) value);
    }

    internal static unsafe void DestroyBlob16_42(NativeLayouts.Blob16_42* value)
    {
        DestroyStdRecord38((NativeLayouts.StdRecord38*) value);
    }

    internal static unsafe void DestroyBlob16_52(NativeLayouts.Blob16_52* value)
    {
        DestroyStdRecord48((NativeLayouts.StdRecord48*) value);
    }

    internal static unsafe void DestroyBlob16_46(NativeLayouts.Blob16_46* value)
    {
        DestroyStdRecord42((NativeLayouts.StdRecord42*) value);
    }

    internal static unsafe void DestroyBlob16_47(NativeLayouts.Blob16_47* value)
    {
        DestroyStdRecord43((NativeLayouts.StdRecord43*) value);
    }

    internal static unsafe void DestroyBlob16_50(NativeLayouts.Blob16_50* value)
    {
        DestroyStdRecord46((NativeLayouts.StdRecord46*) value);
    }

    internal static unsafe void DestroyBlob16_43(NativeLayouts.Blob16_43* value)
    {
        DestroyStdRecord39((NativeLayouts.StdRecord39*) value);
    }

    internal static unsafe void DestroyBlob16_62(NativeLayouts.Blob16_62* value)
    {
        DestroyStdRecord58((NativeLayouts.StdRecord58*) value);
    }

    internal static unsafe void DestroyBlob16_44(NativeLayouts.Blob16_44* value)
    {
        DestroyStdRecord40((NativeLayouts.StdRecord40*) value);
    }

    /// <summary>
    /// Forwards to the StdRecord34 teardown. Like the other Blob16 destroyers, it adds no work of
    /// its own before or after the delegated call.
    /// </summary>
    internal static unsafe void DestroyBlob16_38(NativeLayouts.Blob16_38* value)
    {
        DestroyStdRecord34((NativeLayouts.StdRecord34*) value);
    }

    internal static unsafe void DestroyBlob16_48(NativeLayouts.Blob16_48* value)
    {
        DestroyStdRecord44((NativeLayouts.StdRecord44*) value);
    }

    internal static unsafe void DestroyBlob16_55(NativeLayouts.Blob16_55* value)
    {
        DestroyStdRecord51((NativeLayouts.StdRecord51*) value);
    }

    internal static unsafe void DestroyBlob16_45(NativeLayouts.Blob16_45* value)
    {
        DestroyStdRecord41((NativeLayouts.StdRecord41*) value);
    }

    internal static unsafe void DestroyBlob16_58(NativeLayouts.Blob16_58* value)
    {
        DestroyStdRecord54((NativeLayouts.StdRecord54*) value);
    }

    internal static unsafe void DestroyBlob16_64(NativeLayouts.Blob16_64* value)
    {
        DestroyStdRecord60((NativeLayouts.StdRecord60*) value);
    }

    internal static unsafe void DestroyBlob16_66(NativeLayouts.Blob16_66* value)
    {
        DestroyStdRecord62((NativeLayouts.StdRecord62*) value);
    }

    internal static unsafe void DestroyBlob16_63(NativeLayouts.Blob16_63* value)
    {
        DestroyStdRecord59((NativeLayouts.StdRecord59*) value);
    }

    internal static unsafe void DestroyBlob16_60(NativeLayouts.Blob16_60* value)
    {
        DestroyStdRecord56((NativeLayouts.StdRecord56*) value);
    }

    internal static unsafe void DestroyBlob16_59(NativeLayouts.Blob16_59* value)
    {
        DestroyStdRecord55((NativeLayouts.StdRecord55*) value);
    }

    internal static unsafe void DestroyBlob16_41(NativeLayouts.Blob16_41* value)
    {
        DestroyStdRecord37((NativeLayouts.StdRecord37*) value);
    }

    internal static unsafe void DestroyBlob16_65(NativeLayouts.Blob16_65* value)
    {
        DestroyStdRecord61((NativeLayouts.StdRecord61*) value);
    }

    internal static unsafe void DestroyBlob16_40(NativeLayouts.Blob16_40* value)
    {
        DestroyStdRecord36((NativeLayouts.StdRecord36*) value);
    }

    internal static unsafe void DestroyBlob16_57(NativeLayouts.Blob16_57* value)
    {
        DestroyStdRecord53((NativeLayouts.StdRecord53*) value);
    }

    internal static unsafe void DestroyBlob16_51(NativeLayouts.Blob16_51* value)
    {
        DestroyStdRecord47((NativeLayouts.StdRecord47*) value);
    }

    /// <summary>
    /// The last of this run of Blob16 destroyers. It reinterprets the pointer as a StdRecord45 and
    /// leaves freeing the memory to the caller.
    /// </summary>
    internal static unsafe void DestroyBlob16_49(NativeLayouts.Blob16_49* value)
    {
        DestroyStdRecord45((NativeLayouts.StdRecord45*) value);
    }

    /// <summary>
    /// Sizes 4-byte elements. The bound 0x3fffffffffffffff is the largest count for which count × 4
    /// fits in a ulong. Up to 1023 elements (4092 bytes) come from Allocate; 1024 or more reach
    /// 4096 bytes and use AllocateLarge.
    /// </summary>
    internal static unsafe SydaLia.VacuumChargeReduction* AllocateVacuumChargeReductions(NativeLayouts.VacuumChargeReductionAllocator* allocator, ulong count)
    {
        if (count > 0x3fffffffffffffffUL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 4UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (SydaLia.VacuumChargeReduction*)memory;
    }

    /// <summary>
    /// Each capability occupies 112 (0x70) bytes, so only 36 elements fit under the 4096-byte
    /// cutover. 36 × 112 = 4032 uses Allocate, while 37 × 112 = 4144 uses AllocateLarge.
    /// </summary>
    internal static unsafe SydaLia.SampleHolderCapability* AllocateSampleHolderCapabilities(NativeLayouts.SampleHolderCapabilityAllocator* allocator, ulong count)
    {
        // 164703072086692425 × 112 = 18446744073709551600 is the largest multiple of 112 not above
        // 2^64−1, so any larger count is rejected before the product is taken.
        if (count > 164703072086692425UL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x70UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (SydaLia.SampleHolderCapability*)memory;
    }

    /// <summary>
    /// Uses 24-byte elements with the same bound as AllocateVariantValues. Count 0 returns null
    /// without calling either allocator, and count 171 is the first to need AllocateLarge.
    /// </summary>
    internal static unsafe SydaLia.MultiStageAxisCapability* AllocateMultiStageAxisCapabilities(NativeLayouts.MultiStageAxisCapabilityAllocator* allocator, ulong count)
    {
        if (count > 768614336404564650UL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x18UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (SydaLia.MultiStageAxisCapability*)memory;
    }

    /// <summary>
    /// Uses 16-byte elements. 0xfffffffffffffff × 16 equals 0xfffffffffffffff0, the largest product
    /// that fits. Count 255 (4080 bytes) uses Allocate, and 256 (exactly 4096 bytes) uses
    /// AllocateLarge because the comparison is inclusive.
    /// </summary>
    internal static unsafe boost.BoostRecord16* AllocateBoostRecords16(NativeLayouts.BoostRecord16Allocator* allocator, ulong count)
    {
        if (count > 0xfffffffffffffffUL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x10UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (boost.BoostRecord16*)memory;
    }

    /// <summary>
    /// Fills a one-word wrapper by writing the pointer's address into the first eight bytes of
    /// target. It returns target so the call can be used as an expression. The pointer is never
    /// dereferenced, so a null pointer is simply stored as zero.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueBlock124* ConstructOpaqueBlock124(NativeLayouts.OpaqueBlock124* target, std._Exact_args_t tag, SydaLia.InstrumentMode* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    /// <summary>
    /// Same single-word store as ConstructOpaqueBlock124, here wrapping an OperationalMode pointer.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueBlock127* ConstructOpaqueBlock127(NativeLayouts.OpaqueBlock127* target, std._Exact_args_t tag, SydaLia.OperationalMode* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock110* ConstructOpaqueBlock110(NativeLayouts.OpaqueBlock110* target, std._Exact_args_t tag, SydaLia.InstrumentHealth* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock133* ConstructOpaqueBlock133(NativeLayouts.OpaqueBlock133* target, std._Exact_args_t tag, SydaLia.SemMode* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock113* ConstructOpaqueBlock113(NativeLayouts.OpaqueBlock113* target, std._Exact_args_t tag, SydaLia.InstrumentRecord1* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock123* ConstructOpaqueBlock123(NativeLayouts.OpaqueBlock123* target, std._Exact_args_t tag, SydaLia.DoorStatus* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock117* ConstructOpaqueBlock117(NativeLayouts.OpaqueBlock117* target, std._Exact_args_t tag, SydaLia.StageModeAndPosition* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock118* ConstructOpaqueBlock118(NativeLayouts.OpaqueBlock118* target, std._Exact_args_t tag, SydaLia.StageStroke* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    /// <summary>
    /// Same single-word store, but the wrapped pointer refers to a plain double rather than a
    /// structured record.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueBlock121* ConstructOpaqueBlock121(NativeLayouts.OpaqueBlock121* target, std._Exact_args_t tag, double* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock114* ConstructOpaqueBlock114(NativeLayouts.OpaqueBlock114* target, std._Exact_args_t tag, SydaLia.InstrumentRecord2* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock115* ConstructOpaqueBlock115(NativeLayouts.OpaqueBlock115* target, std._Exact_args_t tag, SydaLia.SemViewingMode* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock109* ConstructOpaqueBlock109(NativeLayouts.OpaqueBlock109* target, std._Exact_args_t tag, SydaLia.DetectorMixFactors* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    /// <summary>
    /// Wraps a pointer to a single bool; only the address is recorded, never the flag's value.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueBlock120* ConstructOpaqueBlock120(NativeLayouts.OpaqueBlock120* target, std._Exact_args_t tag, bool* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock126* ConstructOpaqueBlock126(NativeLayouts.OpaqueBlock126* target, std._Exact_args_t tag, SydaLia.NavCamMode* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock116* ConstructOpaqueBlock116(NativeLayouts.OpaqueBlock116* target, std._Exact_args_t tag, SydaLia.InstrumentRecord3* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock129* ConstructOpaqueBlock129(NativeLayouts.OpaqueBlock129* target, std._Exact_args_t tag, SydaLia.SampleHolderStatus* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    /// <summary>
    /// Wraps a VacuumChargeReduction pointer. Such arrays come from AllocateVacuumChargeReductions,
    /// though this method does not check where the address came from.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueBlock134* ConstructOpaqueBlock134(NativeLayouts.OpaqueBlock134* target, std._Exact_args_t tag, SydaLia.VacuumChargeReduction* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock131* ConstructOpaqueBlock131(NativeLayouts.OpaqueBlock131* target, std._Exact_args_t tag, SydaLia.SedState* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock130* ConstructOpaqueBlock130(NativeLayouts.OpaqueBlock130* target, std._Exact_args_t tag, SydaLia.SedFailure* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock112* ConstructOpaqueBlock112(NativeLayouts.OpaqueBlock112* target, std._Exact_args_t tag, SydaLia.MultiStageActuals* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    /// <summary>
    /// Record8C is filled the same way as the OpaqueBlock wrappers, holding a Record24F address in
    /// its first word.
    /// </summary>
    internal static unsafe NativeLayouts.Record8C* ConstructRecord8C(NativeLayouts.Record8C* target, std._Exact_args_t tag, NativeLayouts.Record24F* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock111* ConstructOpaqueBlock111(NativeLayouts.OpaqueBlock111* target, std._Exact_args_t tag, SydaLia.LoginEvent* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    internal static unsafe NativeLayouts.OpaqueBlock128* ConstructOpaqueBlock128(NativeLayouts.OpaqueBlock128* target, std._Exact_args_t tag, SydaLia.PowerManagementStatus* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    /// <summary>
    /// The last single-pointer wrapper. Like the rest, it writes only the first word of target and
    /// leaves any later bytes of the block untouched.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueBlock122* ConstructOpaqueBlock122(NativeLayouts.OpaqueBlock122* target, std._Exact_args_t tag, SydaLia.BackupSupplyStatus* pointer)
    {
        *((long*) target) = (long) pointer;
        return target;
    }

    /// <summary>
    /// Has nothing to tear down, so destruction is a no-op. The pointer is not dereferenced, so
    /// null passes through harmlessly.
    /// </summary>
    internal static unsafe void DestroyTrivialRecord1(NativeLayouts.TrivialRecord1* value)
    {
    }

    /// <summary>
    /// Destroys and frees one 40-byte signal implementation object; a null pointer makes the call
    /// do nothing at all.
    /// </summary>
    internal static unsafe void DeleteSignalImpl01(boost.signals2.detail.SignalImpl01* value)
    {
        if (value != null)
        {
            // Teardown runs first because it reads the object's contents. Freeing first would
            // leave DestroySignalImpl01 working on released memory.
            DestroySignalImpl01(value);
            // The size passed must match the 40-byte block. Every SignalImpl deleter here frees
            // with this same size.
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl02(boost.signals2.detail.SignalImpl02* value)
    {
        if (value != null)
        {
            DestroySignalImpl02(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl03(boost.signals2.detail.SignalImpl03* value)
    {
        if (value != null)
        {
            DestroySignalImpl03(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl04(boost.signals2.detail.SignalImpl04* value)
    {
        if (value != null)
        {
            DestroySignalImpl04(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl05(boost.signals2.detail.SignalImpl05* value)
    {
        if (value != null)
        {
            DestroySignalImpl05(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl06(boost.signals2.detail.SignalImpl06* value)
    {
        if (value != null)
        {
            DestroySignalImpl06(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl07(boost.signals2.detail.SignalImpl07* value)
    {
        if (value != null)
        {
            DestroySignalImpl07(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl08(boost.signals2.detail.SignalImpl08* value)
    {
        if (value != null)
        {
            DestroySignalImpl08(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl09(boost.signals2.detail.SignalImpl09* value)
    {
        if (value != null)
        {
            DestroySignalImpl09(value);
            delete(value, 40UL);
        }
    }

    /// <summary>
    /// Same null check, destroy, then 40-byte free sequence, for the tenth signal implementation
    /// type.
    /// </summary>
    internal static unsafe void DeleteSignalImpl10(boost.signals2.detail.SignalImpl10* value)
    {
        if (value != null)
        {
            DestroySignalImpl10(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl11(boost.signals2.detail.SignalImpl11* value)
    {
        if (value != null)
        {
            DestroySignalImpl11(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl12(boost.signals2.detail.SignalImpl12* value)
    {
        if (value != null)
        {
            DestroySignalImpl12(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl13(boost.signals2.detail.SignalImpl13* value)
    {
        if (value != null)
        {
            DestroySignalImpl13(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl14(boost.signals2.detail.SignalImpl14* value)
    {
        if (value != null)
        {
            DestroySignalImpl14(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl15(boost.signals2.detail.SignalImpl15* value)
    {
        if (value != null)
        {
            DestroySignalImpl15(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl16(boost.signals2.detail.SignalImpl16* value)
    {
        if (value != null)
        {
            DestroySignalImpl16(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl17(boost.signals2.detail.SignalImpl17* value)
    {
        if (value != null)
        {
            DestroySignalImpl17(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl18(boost.signals2.detail.SignalImpl18* value)
    {
        if (value != null)
        {
            DestroySignalImpl18(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl19(boost.signals2.detail.SignalImpl19* value)
    {
        if (value != null)
        {
            DestroySignalImpl19(value);
            delete(value, 40UL);
        }
    }

    /// <summary>
    /// Unchanged pattern. Only the destroy routine called differs between these deleters.
    /// </summary>
    internal static unsafe void DeleteSignalImpl20(boost.signals2.detail.SignalImpl20* value)
    {
        if (value != null)
        {
            DestroySignalImpl20(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl21(boost.signals2.detail.SignalImpl21* value)
    {
        if (value != null)
        {
            DestroySignalImpl21(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl22(boost.signals2.detail.SignalImpl22* value)
    {
        if (value != null)
        {
            DestroySignalImpl22(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl23(boost.signals2.detail.SignalImpl23* value)
    {
        if (value != null)
        {
            DestroySignalImpl23(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl24(boost.signals2.detail.SignalImpl24* value)
    {
        if (value != null)
        {
            DestroySignalImpl24(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl25(boost.signals2.detail.SignalImpl25* value)
    {
        if (value != null)
        {
            DestroySignalImpl25(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl26(boost.signals2.detail.SignalImpl26* value)
    {
        if (value != null)
        {
            DestroySignalImpl26(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl27(boost.signals2.detail.SignalImpl27* value)
    {
        if (value != null)
        {
            DestroySignalImpl27(value);
            delete(value, 40UL);
        }
    }

    internal static unsafe void DeleteSignalImpl28(boost.signals2.detail.SignalImpl28* value)
    {
        if (value != null)
        {
            DestroySignalImpl28(value);
            delete(value, 40UL);
        }
    }

    /// <summary>
    /// Final SignalImpl deleter, again destroying before releasing exactly 40 bytes.
    /// </summary>
    internal static unsafe void DeleteSignalImpl29(boost.signals2.detail.SignalImpl29* value)
    {
        if (value != null)
        {
            DestroySignalImpl29(value);
            delete(value, 40UL);
        }
    }

    /// <summary>
    /// Deletes an invocation state. Null is ignored; otherwise DestroyInvocationState01 runs before
    /// the 32-byte (0x20) block is freed.
    /// </summary>
    internal static unsafe void DeleteInvocationState01(boost.signals2.detail.SignalImpl01.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState01(value);
            // Invocation states are freed as 32-byte blocks, smaller than the 40-byte signal
            // implementations above.
            delete(value, 0x20UL);
        }
    }

    /// <summary>
    /// Hands the mutex storage straight to the Win32 DeleteCriticalSection, so the block begins
    /// with a critical section; the whole 40-byte block is freed afterwards. No thread may still
    /// own or use the critical section at this point.
    /// </summary>
    internal static unsafe void DeleteSignalMutex(boost.signals2.mutex* value)
    {
        if (value != null)
        {
            // Releases the critical section's system resources before the memory holding it goes
            // away. Skipping this step would leak those resources.
            DeleteCriticalSection((_RTL_CRITICAL_SECTION*) value);
            delete(value, 40UL);
        }
    }

    /// <summary>
    /// Same invocation-state pattern: destroy first, then free 32 bytes, with null skipped.
    /// </summary>
    internal static unsafe void DeleteInvocationState02(boost.signals2.detail.SignalImpl02.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState02(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState03(boost.signals2.detail.SignalImpl03.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState03(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState04(boost.signals2.detail.SignalImpl04.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState04(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState05(boost.signals2.detail.SignalImpl05.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState05(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState06(boost.signals2.detail.SignalImpl06.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState06(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState07(boost.signals2.detail.SignalImpl07.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState07(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState08(boost.signals2.detail.SignalImpl08.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState08(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState09(boost.signals2.detail.SignalImpl09.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState09(value);
            delete(value, 0x20UL);
        }
    }

    /// <summary>
    /// Tenth invocation-state deleter, identical in order and size to the others.
    /// </summary>
    internal static unsafe void DeleteInvocationState10(boost.signals2.detail.SignalImpl10.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState10(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState11(boost.signals2.detail.SignalImpl11.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState11(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState12(boost.signals2.detail.SignalImpl12.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState12(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState13(boost.signals2.detail.SignalImpl13.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState13(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState14(boost.signals2.detail.SignalImpl14.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState14(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState15(boost.signals2.detail.SignalImpl15.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState15(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState16(boost.signals2.detail.SignalImpl16.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState16(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState17(boost.signals2.detail.SignalImpl17.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState17(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState18(boost.signals2.detail.SignalImpl18.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState18(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState19(boost.signals2.detail.SignalImpl19.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState19(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState20(boost.signals2.detail.SignalImpl20.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState20(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState21(boost.signals2.detail.SignalImpl21.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState21(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState22(boost.signals2.detail.SignalImpl22.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState22(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState23(boost.signals2.detail.SignalImpl23.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState23(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState24(boost.signals2.detail.SignalImpl24.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState24(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState25(boost.signals2.detail.SignalImpl25.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState25(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState26(boost.signals2.detail.SignalImpl26.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState26(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState27(boost.signals2.detail.SignalImpl27.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState27(value);
            delete(value, 0x20UL);
        }
    }

    internal static unsafe void DeleteInvocationState28(boost.signals2.detail.SignalImpl28.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState28(value);
            delete(value, 0x20UL);
        }
    }

    /// <summary>
    /// Last invocation-state deleter; like its siblings, it never frees anything when given null.
    /// </summary>
    internal static unsafe void DeleteInvocationState29(boost.signals2.detail.SignalImpl29.invocation_state* value)
    {
        if (value != null)
        {
            DestroyInvocationState29(value);
            delete(value, 0x20UL);
        }
    }

    /// <summary>
    /// Unlike the SignalImpl deleters, this method calls no delete of its own. It only checks for
    /// null and calls DestroySignalDetail01 with 1 as its second argument, so any release of the
    /// memory happens inside that call.
    /// </summary>
    internal static unsafe void DeleteSignalDetail01(boost.signals2.detail.SignalDetail01* value)
    {
        if (value != null)
        {
            DestroySignalDetail01(value, 1);
        }
    }

    /// <summary>
    /// Frees a 1-byte tag block with no null check and no destroy step; the pointer goes straight
    /// to delete.
    /// </summary>
    internal static unsafe void DeleteSignalTag(boost.signals2.SignalTag* value)
    {
        delete(value, 1UL);
    }

    /// <summary>
    /// Same as DeleteSignalDetail01: null check, then one destroy call with argument 1 and no
    /// separate free.
    /// </summary>
    internal static unsafe void DeleteSignalDetail02(boost.signals2.detail.SignalDetail02* value)
    {
        if (value != null)
        {
            DestroySignalDetail02(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail03(boost.signals2.detail.SignalDetail03* value)
    {
        if (value != null)
        {
            DestroySignalDetail03(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail04(boost.signals2.detail.SignalDetail04* value)
    {
        if (value != null)
        {
            DestroySignalDetail04(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail05(boost.signals2.detail.SignalDetail05* value)
    {
        if (value != null)
        {
            DestroySignalDetail05(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail06(boost.signals2.detail.SignalDetail06* value)
    {
        if (value != null)
        {
            DestroySignalDetail06(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail07(boost.signals2.detail.SignalDetail07* value)
    {
        if (value != null)
        {
            DestroySignalDetail07(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail08(boost.signals2.detail.SignalDetail08* value)
    {
        if (value != null)
        {
            DestroySignalDetail08(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail09(boost.signals2.detail.SignalDetail09* value)
    {
        if (value != null)
        {
            DestroySignalDetail09(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail10(boost.signals2.detail.SignalDetail10* value)
    {
        if (value != null)
        {
            DestroySignalDetail10(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail11(boost.signals2.detail.SignalDetail11* value)
    {
        if (value != null)
        {
            DestroySignalDetail11(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail12(boost.signals2.detail.SignalDetail12* value)
    {
        if (value != null)
        {
            DestroySignalDetail12(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail13(boost.signals2.detail.SignalDetail13* value)
    {
        if (value != null)
        {
            DestroySignalDetail13(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail14(boost.signals2.detail.SignalDetail14* value)
    {
        if (value != null)
        {
            DestroySignalDetail14(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail15(boost.signals2.detail.SignalDetail15* value)
    {
        if (value != null)
        {
            DestroySignalDetail15(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail16(boost.signals2.detail.SignalDetail16* value)
    {
        if (value != null)
        {
            DestroySignalDetail16(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail17(boost.signals2.detail.SignalDetail17* value)
    {
        if (value != null)
        {
            DestroySignalDetail17(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail18(boost.signals2.detail.SignalDetail18* value)
    {
        if (value != null)
        {
            DestroySignalDetail18(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail19(boost.signals2.detail.SignalDetail19* value)
    {
        if (value != null)
        {
            DestroySignalDetail19(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail20(boost.signals2.detail.SignalDetail20* value)
    {
        if (value != null)
        {
            DestroySignalDetail20(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail21(boost.signals2.detail.SignalDetail21* value)
    {
        if (value != null)
        {
            DestroySignalDetail21(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail22(boost.signals2.detail.SignalDetail22* value)
    {
        if (value != null)
        {
            DestroySignalDetail22(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail23(boost.signals2.detail.SignalDetail23* value)
    {
        if (value != null)
        {
            DestroySignalDetail23(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail24(boost.signals2.detail.SignalDetail24* value)
    {
        if (value != null)
        {
            DestroySignalDetail24(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail25(boost.signals2.detail.SignalDetail25* value)
    {
        if (value != null)
        {
            DestroySignalDetail25(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail26(boost.signals2.detail.SignalDetail26* value)
    {
        if (value != null)
        {
            DestroySignalDetail26(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail27(boost.signals2.detail.SignalDetail27* value)
    {
        if (value != null)
        {
            DestroySignalDetail27(value, 1);
        }
    }

    internal static unsafe void DeleteSignalDetail28(boost.signals2.detail.SignalDetail28* value)
    {
        if (value != null)
        {
            DestroySignalDetail28(value, 1);
        }
    }

    /// <summary>
    /// Last SignalDetail deleter, following the same single-call pattern.
    /// </summary>
    internal static unsafe void DeleteSignalDetail29(boost.signals2.detail.SignalDetail29* value)
    {
        if (value != null)
        {
            DestroySignalDetail29(value, 1);
        }
    }

    /// <summary>
    /// Every call ends in AbortVariantVisit, which calls Abort. The null result is reached only if
    /// that call returns.
    /// </summary>
    internal static unsafe boost.VariantValue* VisitVariantStep(boost.VariantValue* variant, int logicalWhich, boost.detail.variant.VariantVisitor* visitor, void* storage, boost.detail.variant.apply_visitor_unrolled* unrolled, boost.VariantType.has_fallback_type_ fallback, int internalWhich)
    {
        AbortVariantVisit(variant);
        return null;
    }

    /// <summary>
    /// Same outcome as VisitVariantStep: the unrolled visit step goes directly to AbortVariantVisit
    /// and yields null if control comes back.
    /// </summary>
    internal static unsafe boost.VariantValue* VisitVariantUnrolled(boost.VariantValue* variant, int internalWhich, int logicalWhich, boost.detail.variant.VariantVisitor* visitor, void* storage, boost.mpl.MplBool isLast, boost.VariantType.has_fallback_type_ fallback, boost.mpl.MplIterator* step, boost.detail.variant.VariantVisitStep* visitStep)
    {
        AbortVariantVisit(variant);
        return null;
    }

    /// <summary>
    /// Calls Abort, then returns null so it can stand where a VariantValue pointer result is
    /// expected.
    /// </summary>
    internal static unsafe boost.VariantValue* AbortVariantVisit(boost.VariantValue* variant)
    {
        Abort();
        return null;
    }

    /// <summary>
    /// MarshalAs U1 makes the returned bool cross the native boundary as a single byte, rather than
    /// the four-byte default used for bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool AbortAndReturnFalse()
    {
        Abort();
        return false;
    }

    /// <summary>
    /// Builds a managed image reference from a native ConstImageRef. It queries each attribute
    /// once: data, geometry, region (converted by ConvertRegion), layout and encoding, plus the raw
    /// image address.
    /// </summary>
    internal static unsafe SydaLia.Net.ImageRef ToNetImageRef(SydaLia.ConstImageRef* image)
    {
        // The address is captured as an IntPtr so the managed object can carry the native location
        // alongside the other values.
        IntPtr ptr = new IntPtr(GetImageAddress(image));
        return new SydaLia.Net.ImageRefImpl(GetImageData(image), GetImageGeometry(image), ConvertRegion(GetImageRegion(image)), GetImageLayout(image), GetImageEncoding(image), ptr);
    }

    /// <summary>
    /// Reads the first 64-bit word of the record. A zero word means there is nothing to release, so
    /// DeallocateRecord8G is called only for nonzero values, with that value passed along.
    /// </summary>
    internal static unsafe void ReleaseRecord8G(NativeLayouts.Record8G* value)
    {
        // The word is read as unsigned, so any nonzero bit pattern triggers deallocation,
        // including one that would be negative as a long.
        ulong num = (ulong) *((long*) value);
        if (num != 0UL)
        {
            DeallocateRecord8G((NativeLayouts.Record8GStorage*) value, num);
        }
    }

    /// <summary>
    /// Replaces the state owned by holder with state and disposes of the previous one, like a
    /// unique pointer reset. The new pointer is stored before the old object is destroyed, so
    /// during DestroyAcquisitionState the holder already refers to the new state. Passing null
    /// simply empties the holder.
    /// </summary>
    internal static unsafe void ResetAcquisitionState(NativeLayouts.Record8D* holder, SydaLia.AcquisitionState* state)
    {
        // The old pointer is taken from the holder's first word before that word is overwritten.
        SydaLia.AcquisitionState* stateArray = (SydaLia.AcquisitionState*) *((long*) holder);
        *((long*) holder) = (long) state;
        // A null previous state means the holder was empty, so there is nothing to destroy or
        // free.
        if (stateArray != null)
        {
            DestroyAcquisitionState(stateArray);
            // The block is freed with size 0x388 (904 bytes), which must match the size the state
            // was allocated with.
            delete((SydaLia.AcquisitionState*) stateArray, 0x388UL);
        }
    }

    /// <summary>
    /// Uses 48-byte elements; 384307168202282325 × 48 is the largest such product within a ulong.
    /// Count 85 (4080 bytes) uses Allocate, and 86 (4128 bytes) uses AllocateLarge.
    /// </summary>
    internal static unsafe NativeLayouts.Block48Item02* AllocateBlock48Items(NativeLayouts.Block48Item02Allocator* allocator, ulong count)
    {
        if (count > 384307168202282325UL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x30UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (NativeLayouts.Block48Item02*)memory;
    }

    /// <summary>
    /// 16-byte positions with the same bound and cutover as AllocateBoostRecords16: up to 255
    /// positions come from Allocate, and from 256 on AllocateLarge takes over.
    /// </summary>
    internal static unsafe SydaLia.MultiStageAxisPosition* AllocateMultiStageAxisPositions(NativeLayouts.MultiStageAxisPositionAllocator* allocator, ulong count)
    {
        if (count > 0xfffffffffffffffUL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x10UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (SydaLia.MultiStageAxisPosition*)memory;
    }

    /// <summary>
    /// Nothing to release, so the body is empty and the pointer is never touched.
    /// </summary>
    internal static unsafe void DestroyTrivialRecord2(NativeLayouts.TrivialRecord2* value)
    {
    }

    /// <summary>
    /// Blob16_1 and Blob16_34 are both torn down as a StdRecord30, so they share one destroy
    /// routine.
    /// </summary>
    internal static unsafe void DestroyBlob16_1(NativeLayouts.Blob16_1* value)
    {
        DestroyStdRecord30((NativeLayouts.StdRecord30*) value);
    }

    internal static unsafe void DestroyBlob16_34(NativeLayouts.Blob16_34* value)
    {
        DestroyStdRecord30((NativeLayouts.StdRecord30*) value);
    }

    /// <summary>
    /// The annotation shape destroyers have empty bodies. Nothing is released, and freeing their
    /// memory is left to the caller.
    /// </summary>
    internal static unsafe void DestroyLengthAnnotation(SydaLia.LengthAnnotation* value)
    {
    }

    internal static unsafe void DestroyOtherAnnotation(SydaLia.OtherAnnotation* value)
    {
    }

    internal static unsafe void DestroyAngleAnnotation(SydaLia.AngleAnnotation* value)
    {
    }

    internal static unsafe void DestroyArcAnnotation(SydaLia.ArcAnnotation* value)
    {
    }

    /// <summary>
    /// Visitor destruction likewise does nothing, so a null pointer is harmless here.
    /// </summary>
    internal static unsafe void DestroyConstAnnotationVisitor(SydaLia.ConstAnnotationVisitor* value)
    {
    }

    /// <summary>
    /// Returns the managed annotation held by the root's GCHandle, whose value sits in the root's
    /// first eight bytes. A handle set up by InitAnnotationRoot but never assigned yields null. A
    /// slot zeroed by FreeAnnotationRoot makes the GCHandle conversion throw
    /// InvalidOperationException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe SydaLia.Net.Annotation GetAnnotation(AnnotationRoot* root)
    {
        IntPtr ptr = new IntPtr((long) *((long*) root));
        GCHandle handle = (GCHandle) ptr;
        // The cast throws InvalidCastException if the handle currently targets an object of some
        // other type.
        return (SydaLia.Net.Annotation) handle.Target;
    }

    /// <summary>
    /// Points the existing handle at a new annotation instead of allocating another one. The root
    /// keeps the same handle value, so native code holding root sees the change. Returns root so
    /// calls can be chained.
    /// </summary>
    [System.Security.SecurityCritical, DebuggerStepThrough]
    internal static unsafe AnnotationRoot* SetAnnotation(AnnotationRoot* root, SydaLia.Net.Annotation annotation)
    {
        IntPtr ptr = new IntPtr((long) *((long*) root));
        GCHandle handle = (GCHandle) ptr;
        // The handle made by InitAnnotationRoot is a normal one, so the annotation stays reachable
        // for the garbage collector until the handle is freed, even if no other reference remains.
        handle.Target = annotation;
        return root;
    }

    /// <summary>
    /// Releases the handle and zeroes the slot. Without the free, the handle and its target would
    /// stay alive for the life of the process. Zeroing means a later GetAnnotation, SetAnnotation
    /// or second free throws when converting the handle, rather than reusing a released handle
    /// value.
    /// </summary>
    [DebuggerStepThrough, System.Security.SecurityCritical]
    internal static unsafe void FreeAnnotationRoot(AnnotationRoot* root)
    {
        IntPtr ptr = new IntPtr((long) *((long*) root));
        ((GCHandle) ptr).Free();
        *((long*) root) = 0L;
    }

    /// <summary>
    /// Creates a GCHandle with no target and stores its value in root's first word. This must run
    /// before GetAnnotation or SetAnnotation, which both read that word as a handle.
    /// </summary>
    [System.Security.SecuritySafeCritical, DebuggerStepThrough]
    internal static unsafe AnnotationRoot* InitAnnotationRoot(AnnotationRoot* root)
    {
        // Allocating with null reserves the handle now, so SetAnnotation only has to retarget it.
        IntPtr local = (IntPtr) GCHandle.Alloc(null);
        *((long*) root) = (long) local;
        return root;
    }

    /// <summary>
    /// Uses 16-byte blocks with the same limits as the other 16-byte allocators. A count of 256
    /// reaches exactly 4096 bytes and so takes the AllocateLarge path.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueBlock81* AllocateOpaqueBlocks81(NativeLayouts.OpaqueBlock81Allocator* allocator, ulong count)
    {
        if (count > 0xfffffffffffffffUL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x10UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (NativeLayouts.OpaqueBlock81*) memory;
    }

    /// <summary>
    /// Another record with no teardown work; the empty body accepts any pointer, null included.
    /// </summary>
    internal static unsafe void DestroyTrivialRecord3(NativeLayouts.TrivialRecord3* value)
    {
    }

    /// <summary>
    /// Uses 40-byte (0x28) labels; 461168601842738790 × 40 is the largest such product below 2^64.
    /// Count 102 (4080 bytes) uses Allocate, and 103 (4120 bytes) uses AllocateLarge.
    /// </summary>
    internal static unsafe SydaLia.ColorLabel* AllocateColorLabels(NativeLayouts.ColorLabelAllocator* allocator, ulong count)
    {
        if (count > 461168601842738790UL)
        {
            ThrowAllocationTooLarge();
        }
        ulong num = count * 0x28UL;
        void* memory;
        if (num >= 0x1000UL)
        {
            memory = AllocateLarge(num);
        }
        else if (num != 0UL)
        {
            memory = Allocate(num);
        }
        else
        {
            memory = null;
        }
        return (SydaLia.ColorLabel*) memory;
    }

    /// <summary>
    /// Always throws, carrying both the exception that first stopped the module from loading and
    /// the one raised afterwards, so neither is lost.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new CrtDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Always throws a ModuleLoadException that carries only the given message.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new CrtDetails.ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// Overload that also records the underlying cause as the inner exception of the thrown
    /// ModuleLoadException.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new CrtDetails.ModuleLoadException(errorMessage, innerException);
    }
}
