/*
 * Helpers at the boundary between managed code and the native EDX and spectrometer code. Many
 * forward a native record to a per-type teardown routine, or reinterpret one layout pointer as
 * another. The array allocators first reject counts whose byte size would not fit in a ulong, then
 * send blocks of 4096 bytes or more to ggb, smaller nonzero blocks to Allocate, and return null
 * for zero. A family of GCHandle routines keeps a managed object reachable from native memory by
 * storing the handle in the first 8 bytes of a slot; a slot is created or copied, read any number
 * of times, then freed and zeroed. The rest are time and duration conversions, a mode-bit mapping,
 * null guards and LINQ queries over element line families.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Reads the first 8 bytes of the count as a pointer-sized value; only a nonzero value is
    /// handed to gch, so an empty count does nothing.
    /// </summary>
    internal static unsafe void ReleaseSharedCount(boost.detail.shared_count* count)
    {
        ulong counted = (ulong)(*(long*)count);
        if (counted != 0ul)
        {
            gch(counted);
        }
    }

    internal static void Abort()
    {
        abort();
    }

    /// <summary>
    /// Reinterprets the holder address as the record itself and passes it to gej, the same routine
    /// DestroyStdBt uses.
    /// </summary>
    internal static unsafe void DestroyStdBn(NativeLayouts.StdRecord98Holder* holder)
    {
        gej((NativeLayouts.StdRecord98*)holder);
    }

    /// <summary>
    /// The explicit cast already throws InvalidCastException for an object of another type, but a
    /// null spectrometer passes the cast as null. The check below turns null input into the same
    /// exception type.
    /// </summary>
    internal static unsafe SydaLia.Amptek.AmptekSpectrometer* GetAmptekSpectrometerPointer(SydaLia.Net.Edx.IAmptekSpectrometer spectrometer)
    {
        SydaLia.Net.Edx.CppAmptekSpectrometerImpl implementation = (SydaLia.Net.Edx.CppAmptekSpectrometerImpl)spectrometer;
        if (implementation == null)
        {
            throw new InvalidCastException("CppAmptekSpectrometerImpl");
        }
        return implementation.GetAmptekSpectrometerCppRef();
    }

    /// <summary>
    /// A ToCppString filled by SetCppStringFromString holds a GCHandle in its first 8 bytes, so it
    /// is released through the string-handle path by reinterpreting the pointer.
    /// </summary>
    internal static unsafe void FreeCppString(SydaLia.Net.ToCppString* cppString)
    {
        FreeGcHandleString((GcRootString*)cppString);
    }

    /// <summary>
    /// Reads the 64-bit handle stored at root, frees that GCHandle so the string is no longer held,
    /// then zeroes the slot so it no longer refers to the freed handle. The slot must hold a live
    /// handle, and each handle should pass through here once.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandleString(GcRootString* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    internal static unsafe void DestroyStdBt(NativeLayouts.StdRecord98* record)
    {
        gej(record);
    }

    internal static unsafe void DestroyStdBu(NativeLayouts.Record24A* record)
    {
        gel(record);
    }

    internal static unsafe void DestroyStdCz(NativeLayouts.Record24I* record)
    {
        gem(record);
    }

    /// <summary>
    /// Empty body: calling it leaves the record unchanged.
    /// </summary>
    internal static unsafe void ClearStdEs(NativeLayouts.StdRecord93* record)
    {
    }

    internal static unsafe void ClearStdEt(NativeLayouts.StdRecord63* record)
    {
    }

    internal static unsafe void DestroyStdAu(NativeLayouts.Record24D* record)
    {
        gez(record);
    }

    /// <summary>
    /// Same free-then-zero sequence as FreeGcHandleString, for a slot that GetCallbackFromHandle
    /// reads as an Action&lt;double, string&gt;.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeGcHandleEy(GcRootStatusCallback* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    internal static unsafe void ClearBoostFd(boost.EmptyHelperA* helper)
    {
    }

    internal static unsafe void ClearStdEvBxty(NativeLayouts.StringLayoutA._Bxty* buffer)
    {
    }

    internal static unsafe void ClearStdEwBxty(NativeLayouts.StringLayoutB._Bxty* buffer)
    {
    }

    /// <summary>
    /// Reads the delegate without freeing the handle, so the slot stays usable for later calls. The
    /// cast throws InvalidCastException if the handle targets another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Action<double, string> GetCallbackFromHandle(GcRootStatusCallback* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (Action<double, string>)handle.Target;
    }

    internal static unsafe void ClearCalibrationPeakRange(NativeLayouts.Record24A* record, SydaLia.App.AmptekCalibrationPeakInfo* first, SydaLia.App.AmptekCalibrationPeakInfo* last)
    {
    }

    /// <summary>
    /// Returns a fixed upper bound; traits is not read.
    /// </summary>
    internal static unsafe ulong GetMaxElementCountBd(NativeLayouts.MaxSizeTraitsA* traits)
    {
        return 9223372036854775807ul;
    }

    /// <summary>
    /// Maps input bits to output flags: bit 1 clear sets 4, bit 2 clear sets 2, bit 8 set gives 8,
    /// bit 4 set gives 16, and other bits are ignored. Traces: mode 0 gives 4|2 = 6, mode 1 gives
    /// 2, mode 15 gives 8|16 = 24.
    /// </summary>
    internal static int ComputeModeFlags(int mode)
    {
        // Inverted sense: flag 4 appears only when input bit 1 is absent.
        int flags = (mode & 1) != 0 ? 0 : 4;
        if ((mode & 2) == 0)
        {
            flags |= 2;
        }
        if ((mode & 8) != 0)
        {
            flags |= 8;
        }
        // Input bit 4 becomes output 16, while input bit 8 keeps its own value.
        if ((mode & 4) != 0)
        {
            flags |= 16;
        }
        return flags;
    }

    /// <summary>
    /// Sizes a block for count 16-byte peak records; the allocator argument is not read.
    /// </summary>
    internal static unsafe SydaLia.App.AmptekCalibrationPeakInfo* AllocateCalibrationPeaks(NativeLayouts.CalibrationPeakAllocator* allocator, ulong count)
    {
        // This is the largest count whose product with 16 fits in a ulong: 1152921504606846975 ×
        // 16 = 18446744073709551600. Larger counts go to gbn before the size is computed.
        if (count > 1152921504606846975ul)
        {
            gbn();
        }
        ulong byteCount = count * 16ul;
        void* memory = null;
        // Count 256 gives 4096 bytes and takes the ggb path; count 255 gives 4080 bytes and goes
        // to Allocate. Count 0 skips both branches and returns null.
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (SydaLia.App.AmptekCalibrationPeakInfo*)memory;
    }

    /// <summary>
    /// Frees the 16-byte record only when dealloc is true. With false the record is left as is and
    /// the caller keeps it.
    /// </summary>
    internal static unsafe void DeallocateStdFs(NativeLayouts.StdRecord103* record, [MarshalAs(UnmanagedType.U1)] bool dealloc)
    {
        if (dealloc)
        {
            delete((void*)record, 16ul);
        }
    }

    internal static void AbortProgram()
    {
        Abort();
    }

    /// <summary>
    /// Passes the same address twice to ghn, once read as the storage blob and once as its
    /// allocator; DestroyStdKn does the same with ghm.
    /// </summary>
    internal static unsafe void DestroyStdKm(NativeLayouts.Block64Vector* vector)
    {
        ghn((NativeLayouts.Blob16_69*)vector, (NativeLayouts.Block64Allocator*)vector);
    }

    internal static unsafe void DestroyStdKn(NativeLayouts.Block40Vector* vector)
    {
        ghm((NativeLayouts.Blob16_70*)vector, (NativeLayouts.Block40Allocator*)vector);
    }

    internal static unsafe void DestroyStdKq(NativeLayouts.ElementVector* vector)
    {
        gha(vector);
    }

    internal static unsafe void DestroyStdKl(NativeLayouts.IntVector* vector)
    {
        ghb(vector);
    }

    /// <summary>
    /// Overwrites the first 8 bytes of the cursor with ghq's result, reading the same address as
    /// the allocator. AssignStdKp does the same with ghr.
    /// </summary>
    internal static unsafe void AssignStdKo(NativeLayouts.Block40Cursor* cursor)
    {
        *(long*)cursor = ghq((NativeLayouts.Block40Allocator*)cursor);
    }

    internal static unsafe void AssignStdKp(NativeLayouts.Block64Cursor* cursor)
    {
        *(long*)cursor = ghr((NativeLayouts.Block64Allocator*)cursor);
    }

    /// <summary>
    /// Empty body: the element range is not touched.
    /// </summary>
    internal static unsafe void ClearElementRange(NativeLayouts.ElementVector* vector, SydaLia.Spectroscopy.Element* first, SydaLia.Spectroscopy.Element* last)
    {
    }

    internal static unsafe void ClearIntRange(NativeLayouts.IntVector* vector, int* first, int* last)
    {
    }

    /// <summary>
    /// Same scheme for 40-byte items. 461168601842738790 × 40 = 18446744073709551600; one more item
    /// would overflow a ulong.
    /// </summary>
    internal static unsafe NativeLayouts.Block40Item01* AllocateStdLe(NativeLayouts.Block40Allocator* allocator, ulong count)
    {
        if (count > 461168601842738790ul)
        {
            gbn();
        }
        ulong byteCount = count * 40ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (NativeLayouts.Block40Item01*)memory;
    }

    /// <summary>
    /// Same scheme for 64-byte items: 288230376151711743 × 64 = 18446744073709551552, and 64 items
    /// reach the 4096-byte ggb threshold.
    /// </summary>
    internal static unsafe NativeLayouts.Block64Item01* AllocateStdLf(NativeLayouts.Block64Allocator* allocator, ulong count)
    {
        if (count > 288230376151711743ul)
        {
            gbn();
        }
        ulong byteCount = count * 64ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (NativeLayouts.Block64Item01*)memory;
    }

    /// <summary>
    /// Same scheme for 4-byte ints: 4611686018427387903 × 4 = 18446744073709551612, and 1024 ints
    /// reach 4096 bytes.
    /// </summary>
    internal static unsafe int* AllocateInts(NativeLayouts.IntAllocator* allocator, ulong count)
    {
        if (count > 4611686018427387903ul)
        {
            gbn();
        }
        ulong byteCount = count * 4ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (int*)memory;
    }

    /// <summary>
    /// DestroyStdLi and DestroyStdLm both route to gil; DestroyStdLk and DestroyStdLn route to gim.
    /// Each reinterprets its blob as the record type.
    /// </summary>
    internal static unsafe void DestroyStdLi(NativeLayouts.Blob16_3* blob)
    {
        gil((NativeLayouts.StdRecord32*)blob);
    }

    internal static unsafe void DestroyStdLk(NativeLayouts.Blob16_2* blob)
    {
        gim((NativeLayouts.StdRecord31*)blob);
    }

    internal static unsafe void DestroyStdLm(NativeLayouts.Blob16_36* blob)
    {
        gil((NativeLayouts.StdRecord32*)blob);
    }

    internal static unsafe void DestroyStdLn(NativeLayouts.Blob16_35* blob)
    {
        gim((NativeLayouts.StdRecord31*)blob);
    }

    internal static unsafe void ClearRefCountBase(NativeLayouts._Ref_count_base* refCount)
    {
    }

    internal static IEnumerable<SydaLia.Net.Edx.LineIdentifier> GetLineIdentifiers(SydaLia.Net.Edx.ElementFamily shell)
    {
        return shell.LineIdentifiers;
    }

    internal static double GetLineIntensity(SydaLia.Net.Edx.LineIdentifier line)
    {
        return line.Intensity;
    }

    /// <summary>
    /// Single throws unless exactly one shell matches the family. OrderByDescending is stable, so
    /// among lines of equal intensity the first in original order wins. First throws if that shell
    /// has no lines.
    /// </summary>
    internal static SydaLia.Net.Edx.LineIdentifier FindStrongestLine(IEnumerable<SydaLia.Net.Edx.ElementFamily> shells, SydaLia.Net.Edx.Family family)
    {
        SydaLia.Net.Edx.ElementFamily shell = shells.Single(new Func<SydaLia.Net.Edx.ElementFamily, bool>(new SydaLia.Net.Edx.Functors.ShellWithFamily(family).Get));
        return shell.LineIdentifiers.OrderByDescending(new Func<SydaLia.Net.Edx.LineIdentifier, double>(GetLineIntensity)).First();
    }

    /// <summary>
    /// Select is deferred, so nothing runs until the result is enumerated, and shells is enumerated
    /// again at that point. One functor is built from the full sequence and shared by every
    /// projected shell.
    /// </summary>
    internal static IEnumerable<SydaLia.Net.Edx.LineIdentifier> GetPrimaryLines(IEnumerable<SydaLia.Net.Edx.ElementFamily> shells)
    {
        SydaLia.Net.Edx.Functors.PrimaryLineFromShell primaryLine = new SydaLia.Net.Edx.Functors.PrimaryLineFromShell(shells);
        return shells.Select(new Func<SydaLia.Net.Edx.ElementFamily, SydaLia.Net.Edx.LineIdentifier>(primaryLine.Get));
    }

    internal static unsafe void DestroyStdMf(NativeLayouts.Record24L* record)
    {
        gks(record);
    }

    /// <summary>
    /// The bind's first 8 bytes hold an EdxEventAcquisition handle; DestroyBoostBiMv, Mx and Mz all
    /// free it through FreeEdxAcquisitionHandle.
    /// </summary>
    internal static unsafe void DestroyBoostBiMv(boost._bi.BiAcquisitionBindA* bind)
    {
        FreeEdxAcquisitionHandle((GcRootEdxAcquisition*)bind);
    }

    internal static unsafe void DestroySlotBase(boost.signals2.slot_base* slot)
    {
        glu((NativeLayouts.Record24N*)slot);
    }

    internal static unsafe void DestroyBoostMw(boost.OpaqueBlock40Slot20* block)
    {
        glt((boost.SlotStorage*)block);
    }

    internal static unsafe void DestroyBoostBiMx(boost._bi.BiAcquisitionBindB* bind)
    {
        FreeEdxAcquisitionHandle((GcRootEdxAcquisition*)bind);
    }

    internal static unsafe void DestroyBoostMy(boost.OpaqueBlock40Slot19* block)
    {
        gls((boost.OpaqueBlock40Slot13*)block);
    }

    internal static unsafe void DestroyBoostBiMz(boost._bi.BiNativeBlock8* bind)
    {
        FreeEdxAcquisitionHandle((GcRootEdxAcquisition*)bind);
    }

    /// <summary>
    /// Reads the acquisition without freeing the handle; the cast throws if the handle targets
    /// another type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.Edx.EdxEventAcquisition GetEdxAcquisitionFromHandle(GcRootEdxAcquisition* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (SydaLia.Net.Edx.EdxEventAcquisition)handle.Target;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. A handle made by CreateEdxAcquisitionHandle or
    /// CopyEdxAcquisitionHandle must come here once.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeEdxAcquisitionHandle(GcRootEdxAcquisition* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Allocates a second handle to the same target rather than copying the handle value. Source
    /// and root can then each be freed once without freeing the other's handle. Returns root so the
    /// call can be chained.
    /// </summary>
    internal static unsafe GcRootEdxAcquisition* CopyEdxAcquisitionHandle(GcRootEdxAcquisition* root, GcRootEdxAcquisition* source)
    {
        GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)source));
        IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
        *(long*)root = copy.ToInt64();
        return root;
    }

    /// <summary>
    /// GCHandle.Alloc with no type argument makes a Normal handle, which keeps acquisition
    /// reachable until the slot is freed. Any earlier value in root is overwritten, not freed.
    /// </summary>
    internal static unsafe GcRootEdxAcquisition* CreateEdxAcquisitionHandle(GcRootEdxAcquisition* root, SydaLia.Net.Edx.EdxEventAcquisition acquisition)
    {
        IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(acquisition));
        *(long*)root = pointer.ToInt64();
        return root;
    }

    internal static unsafe void DestroyBoostNa(boost.OpaqueBlock40Slot13* block)
    {
        gls(block);
    }

    internal static unsafe void DestroyBoostNb(boost.SlotStorage* storage)
    {
        glt(storage);
    }

    /// <summary>
    /// Only logicalWhich selects the branch; internalWhich and the remaining parameters are not
    /// read. Values 0, 1 and 2 reach their own teardown routine, and any other value calls
    /// AbortProgram.
    /// </summary>
    internal static unsafe void DispatchVariantDestroy(int internalWhich, int logicalWhich, boost.detail.variant.destroyer* visitor, void* storage, boost.mpl.FalseTag isTerminal, boost.TrackedVariant.has_fallback_type_ noBackupFlag, boost.mpl.StepEnd* stepEnd, boost.detail.variant.VoidStep* voidStep)
    {
        switch (logicalWhich)
        {
            case 0:
                gku((boost.TrackedWeakPtr*)storage);
                break;
            case 1:
                gkv((boost.TrackedWeakVoidPtr*)storage);
                break;
            case 2:
                gmo((boost.signals2.detail.foreign_void_weak_ptr*)storage, 0u);
                break;
            default:
                AbortProgram();
                break;
        }
    }

    internal static unsafe void VisitTrackedObjectsBindMr(boost._bi.BindListA* bind, boost.signals2.detail.tracked_objects_visitor* visitor)
    {
    }

    internal static unsafe void VisitTrackedObjectsBindMt(boost._bi.BindListB* bind, boost.signals2.detail.tracked_objects_visitor* visitor)
    {
    }

    /// <summary>
    /// The holder's first 8 bytes are the object pointer. When it is nonnull, gni runs on the
    /// object and then its 904-byte block is deleted. A null pointer does nothing, and the holder
    /// slot is not cleared afterwards.
    /// </summary>
    internal static unsafe void DestroyStdNr(NativeLayouts.Record8D* holder)
    {
        SydaLia.AcquisitionState* state = (SydaLia.AcquisitionState*)*(long*)holder;
        if (state != null)
        {
            gni(state);
            delete((void*)state, 904ul);
        }
    }

    internal static unsafe void DestroyStdNs(NativeLayouts.Blob16_68Pair* pair)
    {
        gnz((NativeLayouts.Blob16_68*)pair, (NativeLayouts.Blob16_68Allocator*)pair);
    }

    internal static unsafe void DestroyStdNt(NativeLayouts.Record24C* record)
    {
        gnm(record);
    }

    internal static unsafe void DestroyStdNu(NativeLayouts.Record24Q* record)
    {
        gnn(record);
    }

    internal static unsafe void ClearStdOu(NativeLayouts.TrivialRecord1* record)
    {
    }

    /// <summary>
    /// Reinterprets the collection as a 24-byte record and hands it to gpk.
    /// </summary>
    internal static unsafe void DestroyImageCollection(SydaLia.ElementIdentification.ImageCollection* collection)
    {
        gpk((NativeLayouts.Record24S*)collection);
    }

    internal static unsafe void DestroyStdPk(NativeLayouts.NativeBlock64* block)
    {
        gqh((NativeLayouts.StdRecord99*)block);
    }

    internal static unsafe void DestroyStdPq(NativeLayouts.StdRecord99* record)
    {
        gqh(record);
    }

    /// <summary>
    /// Frees a progress-callback handle and zeroes its slot; GetProgressActionFromHandle must not
    /// read this slot afterwards.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandlePr(GcRootProgressCallback* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Returns the boxed target as ValueType without freeing the handle. The cast throws if the
    /// target is a reference-type object.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe ValueType GetValueTypeFromHandle(GcRootValue* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (ValueType)handle.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandlePs(GcRootValue* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    [SecuritySafeCritical]
    internal static unsafe Action<double> GetProgressActionFromHandle(GcRootProgressCallback* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (Action<double>)handle.Target;
    }

    /// <summary>
    /// Fixed bound one below GetMaxElementCountBd's; traits is not read.
    /// </summary>
    internal static unsafe ulong GetMaxElementCountBe(NativeLayouts.MaxSizeTraitsB* traits)
    {
        return 9223372036854775806ul;
    }

    /// <summary>
    /// Chars take 2 bytes: 9223372036854775807 × 2 = 18446744073709551614, and 2048 chars reach the
    /// 4096-byte ggb threshold.
    /// </summary>
    internal static unsafe char* AllocateChars(NativeLayouts.CharAllocator* allocator, ulong count)
    {
        if (count > 9223372036854775807ul)
        {
            gbn();
        }
        ulong byteCount = count * 2ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (char*)memory;
    }

    /// <summary>
    /// Returns the project unchanged so it can be used inline; null throws ArgumentNullException.
    /// </summary>
    internal static SydaLia.Net.Edx.EdxProject RequireEdxProject(SydaLia.Net.Edx.EdxProject project)
    {
        if (project == null)
        {
            throw new ArgumentNullException("null reference");
        }
        return project;
    }

    /// <summary>
    /// Same pattern as DeallocateStdFs: the 16-byte block is deleted only when dealloc is true.
    /// </summary>
    internal static unsafe void ReleaseStdQa(NativeLayouts.StdRecord102* record, [MarshalAs(UnmanagedType.U1)] bool dealloc)
    {
        if (dealloc)
        {
            delete((void*)record, 16ul);
        }
    }

    internal static unsafe void ReleaseStdQb(NativeLayouts.StdRecord104* record, [MarshalAs(UnmanagedType.U1)] bool dealloc)
    {
        if (dealloc)
        {
            delete((void*)record, 16ul);
        }
    }

    internal static unsafe void ReleaseStdQc(NativeLayouts.StdRecord101* record, [MarshalAs(UnmanagedType.U1)] bool dealloc)
    {
        if (dealloc)
        {
            delete((void*)record, 16ul);
        }
    }

    internal static unsafe void ClearStdQcDoubles(NativeLayouts.StdRecord101* record, double* values)
    {
    }

    internal static unsafe void ReleaseStdQd(NativeLayouts.StdRecord100* record, [MarshalAs(UnmanagedType.U1)] bool dealloc)
    {
        if (dealloc)
        {
            delete((void*)record, 16ul);
        }
    }

    internal static unsafe void ClearStdQdDoubles(NativeLayouts.StdRecord100* record, double* values)
    {
    }

    /// <summary>
    /// Treats the first 8 bytes as an owned pointer and passes it to gpl only when nonzero.
    /// ReleaseStdQf does the same with gpk.
    /// </summary>
    internal static unsafe void ReleaseStdQe(NativeLayouts.UniquePtrA* pointer)
    {
        ulong owned = (ulong)(*(long*)pointer);
        if (owned != 0ul)
        {
            gpl(owned);
        }
    }

    internal static unsafe void ReleaseStdQf(NativeLayouts.UniquePtrB* pointer)
    {
        ulong owned = (ulong)(*(long*)pointer);
        if (owned != 0ul)
        {
            gpk(owned);
        }
    }

    /// <summary>
    /// Same 16-byte sizing and guard as AllocateCalibrationPeaks.
    /// </summary>
    internal static unsafe NativeLayouts.OpaqueBlock95* AllocateStdNp(NativeLayouts.OpaqueBlock95Allocator* allocator, ulong count)
    {
        if (count > 1152921504606846975ul)
        {
            gbn();
        }
        ulong byteCount = count * 16ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (NativeLayouts.OpaqueBlock95*)memory;
    }

    internal static unsafe NativeLayouts.OpaqueBlock92* AllocateStdPa(NativeLayouts.OpaqueBlock92Allocator* allocator, ulong count)
    {
        if (count > 1152921504606846975ul)
        {
            gbn();
        }
        ulong byteCount = count * 16ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (NativeLayouts.OpaqueBlock92*)memory;
    }

    /// <summary>
    /// Multiplies the counts read through mgi, mgj and mgk by 4 bytes per value. For example, 10 ×
    /// 20 cells with mgk at 1024 gives 819200 bytes.
    /// </summary>
    internal static unsafe ulong ComputeGridSpectrumBytes(SydaLia.Spectroscopy.GridSpectrum* gridSpectrum)
    {
        ulong cellCount = mgi(gridSpectrum) * mgj(gridSpectrum);
        return mgk(gridSpectrum) * cellCount * 4ul;
    }

    internal static SydaLia.Net.Edx.EdxMetadata RequireEdxMetadata(SydaLia.Net.Edx.EdxMetadata metadata)
    {
        if (metadata == null)
        {
            throw new ArgumentNullException("null reference");
        }
        return metadata;
    }

    /// <summary>
    /// When nonnull, guy runs on the spectrum before its 368-byte block is deleted; null does
    /// nothing.
    /// </summary>
    internal static unsafe void DestroyGridSpectrum(NativeLayouts.GridSpectrumPtr* pointer)
    {
        SydaLia.Spectroscopy.GridSpectrum* gridSpectrum = (SydaLia.Spectroscopy.GridSpectrum*)*(long*)pointer;
        if (gridSpectrum != null)
        {
            guy(gridSpectrum);
            delete((void*)gridSpectrum, 368ul);
        }
    }

    internal static unsafe void ClearStdRe(NativeLayouts.TrivialRecord2* record)
    {
    }

    internal static unsafe void DestroyStdRi(NativeLayouts.NativeBlock24* block)
    {
        gvc(block);
    }

    internal static unsafe void ClearStdRiDoubles(NativeLayouts.NativeBlock24* block, double* first, double* last)
    {
    }

    internal static unsafe void ClearStdRm(NativeLayouts.TrivialRecord3* record)
    {
    }

    /// <summary>
    /// The duration is divided by 10^7, so one unit is 100 ns: 25000000 becomes 2.5 seconds.
    /// Returns seconds for chaining.
    /// </summary>
    internal static unsafe NativeLayouts.chrono.Record8L* ConvertDurationToSeconds(NativeLayouts.chrono.Record8L* seconds, NativeLayouts.chrono.Record8M* duration)
    {
        *(double*)seconds = (ulong)(*(long*)duration) / 1e+07;
        return seconds;
    }

    internal static unsafe void ReinitializeRq(SydaLia.BlobList* list)
    {
        gvs((NativeLayouts.Blob16_67*)list, (NativeLayouts.Blob16_67Allocator*)list);
    }

    /// <summary>
    /// Two counts times 4 bytes; for example, 3 × 2048 gives 24576 bytes.
    /// </summary>
    internal static unsafe ulong ComputeLineSpectrumBytes(SydaLia.Spectroscopy.LineSpectrum* lineSpectrum)
    {
        return mht(lineSpectrum) * mhu(lineSpectrum) * 4ul;
    }

    /// <summary>
    /// When nonnull, gwf runs on the spectrum and then its 272-byte block is deleted.
    /// </summary>
    internal static unsafe void DestroyLineSpectrum(NativeLayouts.LineSpectrumPtr* pointer)
    {
        SydaLia.Spectroscopy.LineSpectrum* lineSpectrum = (SydaLia.Spectroscopy.LineSpectrum*)*(long*)pointer;
        if (lineSpectrum != null)
        {
            gwf(lineSpectrum);
            delete((void*)lineSpectrum, 272ul);
        }
    }

    internal static unsafe void ClearStdRx(NativeLayouts.TrivialRecord4* record)
    {
    }

    internal static unsafe void ClearStdRz(NativeLayouts.TrivialRecord5* record)
    {
    }

    /// <summary>
    /// Doubles take 8 bytes: 2305843009213693951 × 8 = 18446744073709551608, and 512 doubles reach
    /// 4096 bytes.
    /// </summary>
    internal static unsafe double* AllocateDoubles(NativeLayouts.DoubleAllocator* allocator, ulong count)
    {
        if (count > 2305843009213693951ul)
        {
            gbn();
        }
        ulong byteCount = count * 8ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (double*)memory;
    }

    /// <summary>
    /// Frees a general object handle and zeroes its slot.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeGcHandleSe(GcRootObject* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Fills the native oxide at target from the managed one. The element is converted through gki
    /// and both counts pass through unchanged. Returns target.
    /// </summary>
    internal static unsafe SydaLia.Spectroscopy.Oxide* CopyOxideComposition(SydaLia.Spectroscopy.Oxide* target, SydaLia.Net.Edx.Oxide oxide)
    {
        miy(target, gki(oxide.Element), PassThroughInt(oxide.ElementCount), PassThroughInt(oxide.OxygenCount));
        return target;
    }

    internal static unsafe void DestroyStdSh(NativeLayouts.Blob152Vector* vector)
    {
        gxn((NativeLayouts.Blob16_71*)vector, (NativeLayouts.Blob152Allocator*)vector);
    }

    /// <summary>
    /// 152-byte items: 121360158379668102 × 152 = 18446744073709551504. 27 items (4104 bytes) take
    /// the ggb path, and 26 items (3952 bytes) go to Allocate.
    /// </summary>
    internal static unsafe NativeLayouts.Blob152_1* AllocateStdSl(NativeLayouts.Blob152Allocator* allocator, ulong count)
    {
        if (count > 121360158379668102ul)
        {
            gbn();
        }
        ulong byteCount = count * 152ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (NativeLayouts.Blob152_1*)memory;
    }

    internal static unsafe void DestroyStdSs(NativeLayouts.Blob16_37* blob)
    {
        gxu((NativeLayouts.StdRecord33*)blob);
    }

    /// <summary>
    /// A nonnull acquisition is passed to grm with 1u; the pointer slot itself is left as is.
    /// </summary>
    internal static unsafe void ReleaseAcquisitionHandle(NativeLayouts.AcquisitionPtr* pointer)
    {
        SydaLia.EdxAcquisition* acquisition = (SydaLia.EdxAcquisition*)*(long*)pointer;
        if (acquisition != null)
        {
            grm(acquisition, 1u);
        }
    }

    internal static unsafe void ClearStdSw(NativeLayouts.TrivialRecord6* record)
    {
    }

    internal static unsafe void ClearStdSy(NativeLayouts.TrivialRecord7* record)
    {
    }

    /// <summary>
    /// Returns the string unchanged for inline use; null throws ArgumentNullException.
    /// </summary>
    internal static string RequireNonNullString(string value)
    {
        if (value == null)
        {
            throw new ArgumentNullException("null reference");
        }
        return value;
    }

    internal static SydaLia.Net.Edx.MsaData RequireMsaData(SydaLia.Net.Edx.MsaData data)
    {
        if (data == null)
        {
            throw new ArgumentNullException("null reference");
        }
        return data;
    }

    internal static unsafe void ClearStdTb(NativeLayouts.TrivialRecord8* record)
    {
    }

    internal static unsafe void DestroyCompositionByWeights(SydaLia.Spectroscopy.CompositionByWeights* composition)
    {
        hak((NativeLayouts.Record24M*)composition);
    }

    internal static unsafe void DestroyStdTk(NativeLayouts.Record24J* record)
    {
        hai(record);
    }

    /// <summary>
    /// Runs mdy on the holder reinterpreted as an Element, then returns the same holder.
    /// </summary>
    internal static unsafe SydaLia.ElementHolder* ResetElement(SydaLia.ElementHolder* holder)
    {
        mdy((SydaLia.Spectroscopy.Element*)holder);
        return holder;
    }

    internal static unsafe void DestroyStdTl(NativeLayouts.Record24K* record)
    {
        haj(record);
    }

    /// <summary>
    /// Calls gha with the owned pointer only when it is nonzero.
    /// </summary>
    internal static unsafe void DeallocateStdTo(NativeLayouts.ElementVectorPtr* pointer)
    {
        ulong owned = (ulong)(*(long*)pointer);
        if (owned != 0ul)
        {
            gha(owned);
        }
    }

    /// <summary>
    /// Elements are sized at 4 bytes each, so the guard and thresholds match AllocateInts.
    /// </summary>
    internal static unsafe SydaLia.Spectroscopy.Element* AllocateElements(NativeLayouts.ElementAllocator* allocator, ulong count)
    {
        if (count > 4611686018427387903ul)
        {
            gbn();
        }
        ulong byteCount = count * 4ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (SydaLia.Spectroscopy.Element*)memory;
    }

    internal static unsafe void ClearIdentifiedElements(NativeLayouts.Record24J* record, SydaLia.Spectroscopy.IdentifiedElement* first, SydaLia.Spectroscopy.IdentifiedElement* last)
    {
    }

    /// <summary>
    /// 16-byte identified elements, with the same guard as AllocateCalibrationPeaks.
    /// </summary>
    internal static unsafe SydaLia.Spectroscopy.IdentifiedElement* AllocateIdentifiedElements(NativeLayouts.IdentifiedElementAllocator* allocator, ulong count)
    {
        if (count > 1152921504606846975ul)
        {
            gbn();
        }
        ulong byteCount = count * 16ul;
        void* memory = null;
        if (byteCount >= 4096ul)
        {
            memory = ggb(byteCount);
        }
        else if (byteCount != 0ul)
        {
            memory = Allocate(byteCount);
        }
        return (SydaLia.Spectroscopy.IdentifiedElement*)memory;
    }

    /// <summary>
    /// Null is rejected before any handle is allocated, so a throw leaves cppString unchanged. The
    /// stored handle keeps text reachable until FreeCppString releases it.
    /// </summary>
    internal static unsafe SydaLia.Net.ToCppString* SetCppStringFromString(SydaLia.Net.ToCppString* cppString, string text)
    {
        if (text == null)
        {
            throw new ArgumentNullException("null reference");
        }
        IntPtr pointer = GCHandle.ToIntPtr(GCHandle.Alloc(text));
        *(long*)cppString = pointer.ToInt64();
        return cppString;
    }

    /// <summary>
    /// Local and Unspecified kinds both go through ToUniversalTime, so an Unspecified value is
    /// treated as local time.
    /// </summary>
    internal static long ToUnixTimestamp(DateTime time)
    {
        if (time.Kind != DateTimeKind.Utc)
        {
            time = time.ToUniversalTime();
        }
        DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        TimeSpan sinceEpoch = time - epoch;
        // Floor rounds toward negative infinity: 0.5 s before the epoch gives -1, not 0, and
        // fractional seconds after it are dropped.
        return (long)Math.Floor(sinceEpoch.TotalSeconds);
    }

    /// <summary>
    /// Returns its argument unchanged; the attribute marshals the bool as one byte in both
    /// directions.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool PassThroughBool([MarshalAs(UnmanagedType.U1)] bool value)
    {
        return value;
    }

    /// <summary>
    /// Returns its argument unchanged; CopyOxideComposition passes both oxide counts through it.
    /// </summary>
    internal static int PassThroughInt(int value)
    {
        return value;
    }

    internal static int IdentityInt(int value)
    {
        return value;
    }

    internal static uint IdentityUInt(uint value)
    {
        return value;
    }

    internal static uint IdentityUIntAlt(uint value)
    {
        return value;
    }

    internal static double IdentityDouble(double value)
    {
        return value;
    }

    internal static double IdentityDoubleAlt(double value)
    {
        return value;
    }

    /// <summary>
    /// Reads the string without freeing the handle; GetStringFromHandleAlt does the same.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetStringFromHandle(GcRootString* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (string)handle.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe string GetStringFromHandleAlt(GcRootString* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (string)handle.Target;
    }

    /// <summary>
    /// Like CopyEdxAcquisitionHandle for strings: a new handle to the same string, which root must
    /// later free on its own.
    /// </summary>
    internal static unsafe GcRootString* AssignStringHandle(GcRootString* root, GcRootString* source)
    {
        GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(long*)source));
        IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
        *(long*)root = copy.ToInt64();
        return root;
    }

    /// <summary>
    /// Reverses ConvertDurationToSeconds: 2.5 s becomes 25000000 units. The cast truncates toward
    /// zero, so 1.23456789 s becomes 12345678.
    /// </summary>
    internal static unsafe NativeLayouts.chrono.Record8M* ConvertSecondsToDuration(NativeLayouts.chrono.Record8M* duration, NativeLayouts.chrono.Record8L* seconds)
    {
        *(ulong*)duration = (ulong)(*(double*)seconds * 1e+07);
        return duration;
    }

    internal static unsafe void ClearStdException(NativeLayouts.exception* exception)
    {
    }

    internal static unsafe void ClearScopeGuard(boost.multi_index.detail.scope_guard_impl_base* guard)
    {
    }

    internal static unsafe void ClearAldalixInterface(SydaLia.AldalixInterface* aldalixInterface)
    {
    }

    internal static unsafe void DestroyStdAdp(NativeLayouts.Record24O* record)
    {
        hqr(record);
    }

    internal static unsafe void DestroyStdAdl(NativeLayouts.Record24H* record)
    {
        hqs(record);
    }

    internal static unsafe void DestroyStdAdk(NativeLayouts.Record24E* record)
    {
        hqt(record);
    }

    internal static unsafe void DestroyStdAdo(NativeLayouts.Record24F* record)
    {
        hqu(record);
    }

    /// <summary>
    /// Reads the receiver without freeing the handle; the cast throws if the target is another
    /// type.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.AldalixEventReceiver GetEventReceiverFromHandle(GcRootEventReceiver* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (SydaLia.Net.AldalixEventReceiver)handle.Target;
    }

    /// <summary>
    /// Frees the receiver handle and zeroes the slot; later reads through this slot are not valid.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeEventReceiverHandle(GcRootEventReceiver* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    /// <summary>
    /// Reads the target as IAldalix; the cast throws if the object does not implement it.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe SydaLia.Net.IAldalix GetAldalixFromHandle(GcRootAldalix* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        return (SydaLia.Net.IAldalix)handle.Target;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot, ending the slot's hold on the object.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeAldalixHandle(GcRootAldalix* root)
    {
        GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(long*)root));
        handle.Free();
        *(long*)root = 0L;
    }

    internal static unsafe void DestroyStdAdn(NativeLayouts.Record24G* record)
    {
        hqv(record);
    }

    internal static unsafe void DestroyStdAdj(NativeLayouts.Record24P* record)
    {
        hqx(record);
    }

    internal static unsafe void ClearMembersType(boost.signals2.detail.SignalImpl.members_type* members)
    {
    }

    /// <summary>
    /// Reinterprets the address with no copy or conversion. The same pattern maps Adp to Alt, Adl
    /// to Alu, Ado to Alv and Adn to Alw.
    /// </summary>
    internal static unsafe NativeLayouts.Record24PStorage* CastStdAdjToAdv(NativeLayouts.Record24P* record)
    {
        return (NativeLayouts.Record24PStorage*)record;
    }

    internal static unsafe void ClearBoostFb(boost.EmptyHelperB* helper)
    {
    }

    internal static unsafe NativeLayouts.VacuumChargeReductionStorage* CastStdAdpToAlt(NativeLayouts.Record24O* record)
    {
        return (NativeLayouts.VacuumChargeReductionStorage*)record;
    }

    /// <summary>
    /// Empty body: the range is not touched.
    /// </summary>
    internal static unsafe void ClearVacuumChargeReductions(NativeLayouts.Record24O* record, SydaLia.VacuumChargeReduction* first, SydaLia.VacuumChargeReduction* last)
    {
    }

    internal static unsafe NativeLayouts.Record24HStorage* CastStdAdlToAlu(NativeLayouts.Record24H* record)
    {
        return (NativeLayouts.Record24HStorage*)record;
    }

    internal static unsafe NativeLayouts.AxisCapabilityStorage* CastStdAdoToAlv(NativeLayouts.Record24F* record)
    {
        return (NativeLayouts.AxisCapabilityStorage*)record;
    }

    internal static unsafe void ClearAxisCapabilities(NativeLayouts.Record24F* record, SydaLia.MultiStageAxisCapability* first, SydaLia.MultiStageAxisCapability* last)
    {
    }

    internal static unsafe NativeLayouts.AxisPositionStorage* CastStdAdnToAlw(NativeLayouts.Record24G* record)
    {
        return (NativeLayouts.AxisPositionStorage*)record;
    }

    internal static unsafe void ClearAxisPositions(NativeLayouts.Record24G* record, SydaLia.MultiStageAxisPosition* first, SydaLia.MultiStageAxisPosition* last)
    {
    }

    /// <summary>
    /// Each DestroyStdAl and DestroyStdAm routine forwards its record to a separate native teardown
    /// routine, one to one.
    /// </summary>
    internal static unsafe void DestroyStdAly(NativeLayouts.AuxRecord01* record)
    {
        iir(record);
    }

    internal static unsafe void DestroyStdAlz(NativeLayouts.AuxRecord02* record)
    {
        iiw(record);
    }

    internal static unsafe void DestroyStdAma(NativeLayouts.AuxRecord03* record)
    {
        ijb(record);
    }

    internal static unsafe void DestroyStdAmb(NativeLayouts.AuxRecord04* record)
    {
        ijg(record);
    }

    internal static unsafe void DestroyStdAmc(NativeLayouts.AuxRecord05* record)
    {
        ijl(record);
    }

    internal static unsafe void DestroyStdAmd(NativeLayouts.AuxRecord06* record)
    {
        ijq(record);
    }

    internal static unsafe void DestroyStdAme(NativeLayouts.AuxRecord07* record)
    {
        ijv(record);
    }

    internal static unsafe void DestroyStdAmf(NativeLayouts.AuxRecord08* record)
    {
        ika(record);
    }

    internal static unsafe void DestroyStdAmg(NativeLayouts.AuxRecord09* record)
    {
        ikf(record);
    }

    internal static unsafe void DestroyStdAmh(NativeLayouts.AuxRecord10* record)
    {
        ikk(record);
    }

    internal static unsafe void DestroyStdAmi(NativeLayouts.AuxRecord11* record)
    {
        ikp(record);
    }

    internal static unsafe void DestroyStdAmj(NativeLayouts.AuxRecord12* record)
    {
        iku(record);
    }

    internal static unsafe void DestroyStdAmk(NativeLayouts.AuxRecord13* record)
    {
        ikz(record);
    }

    internal static unsafe void DestroyStdAml(NativeLayouts.AuxRecord14* record)
    {
        ile(record);
    }

    internal static unsafe void DestroyStdAmm(NativeLayouts.AuxRecord15* record)
    {
        ilj(record);
    }

    internal static unsafe void DestroyStdAmn(NativeLayouts.AuxRecord16* record)
    {
        ilo(record);
    }

    internal static unsafe void DestroyStdAmo(NativeLayouts.AuxRecord17* record)
    {
        ilt(record);
    }

    internal static unsafe void DestroyStdAmp(NativeLayouts.AuxRecord18* record)
    {
        ily(record);
    }
}
