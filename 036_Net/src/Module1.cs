internal partial class Module1
{
    /// <summary>
    /// Native routine reached through the runtime's unmanaged call path. It takes a block address
    /// and a byte count, and the sized Release* helpers below pass their fixed sizes (16, 336, 904
    /// and 1) through it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig), System.Security.SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void @delete(void* pointer, ulong size);

    /// <summary>
    /// Placement form matched to the l.__clr_placement_new_t tag. The body is empty, so nothing is
    /// freed, and storage supplied for a placement construction stays with whoever supplied it.
    /// </summary>
    internal unsafe static void @delete(void* pointer, void* place, l.__clr_placement_new_t tag)
    {
    }

    /// <summary>
    /// Reads the first 8 bytes of the count as an address and hands it to fiv only when it is
    /// non-zero. An empty count, holding a zero address, returns without any call.
    /// </summary>
    internal unsafe static void ReleaseSharedCount(boost.detail.shared_count* count)
    {
        // Reading through long* always takes exactly the first 8 bytes, whatever the declared
        // layout of shared_count. The value is then reinterpreted as unsigned for the zero test.
        ulong address = (ulong)(*(long*)count);
        if (address != 0)
        {
            fiv(address);
        }
    }

    /// <summary>
    /// Forwards to abort(). AbortWrapper and the default branch of DestroyVariantStorage both reach
    /// it.
    /// </summary>
    internal static void AbortProgram()
    {
        abort();
    }

    /// <summary>
    /// The cast only reinterprets the address as the layout fmn expects; nothing is copied or
    /// converted. ReleaseCuObject calls the same routine for a pointer already typed as
    /// StdBlock103.
    /// </summary>
    internal unsafe static void ReleaseCuBlock(NativeLayouts.cc* block)
    {
        fmn((NativeLayouts.StdBlock103*)block);
    }

    /// <summary>
    /// Same reinterpret-and-forward shape as ReleaseCuBlock, here to fml. ReleaseCtObject reaches
    /// fml directly.
    /// </summary>
    internal unsafe static void ReleaseCtBlock(NativeLayouts.cd* block)
    {
        fml((NativeLayouts.StdBlock101*)block);
    }

    /// <summary>
    /// Reinterprets the block as StdBlock102 for fmk. ReleaseCsObject makes the same call without
    /// the cast.
    /// </summary>
    internal unsafe static void ReleaseCsBlock(NativeLayouts.ce* block)
    {
        fmk((NativeLayouts.StdBlock102*)block);
    }

    /// <summary>
    /// The same address is passed twice under two different layouts, so fom receives one block seen
    /// through both views at once.
    /// </summary>
    internal unsafe static void ReleaseEpGcBlock(NativeLayouts.cg* block)
    {
        fom((NativeLayouts.LayoutBlock16Item86*)block, (NativeLayouts.gc*)block);
    }

    /// <summary>
    /// The first 8 bytes of a ToCppString hold the GCHandle written by SetCppString. Releasing it
    /// therefore means freeing that handle and zeroing the slot through FreeStringHandle.
    /// </summary>
    internal unsafe static void ReleaseCppString(SydaLia.Net.ToCppString* cppString)
    {
        FreeStringHandle((NativeHandleSlot*)cppString);
    }

    /// <summary>
    /// Passes the 24-byte layout to fmi unchanged. ReleaseStdNm reaches an fmi overload with a raw
    /// address instead.
    /// </summary>
    internal unsafe static void ReleaseCrBlock(NativeLayouts.LayoutBlock24Bytes66* block)
    {
        fmi(block);
    }

    internal unsafe static void ReleaseCsObject(NativeLayouts.StdBlock102* block)
    {
        fmk(block);
    }

    internal unsafe static void ReleaseCtObject(NativeLayouts.StdBlock101* block)
    {
        fml(block);
    }

    internal unsafe static void ReleaseCuObject(NativeLayouts.StdBlock103* block)
    {
        fmn(block);
    }

    internal unsafe static void ReleaseAcquisitionState(NativeLayouts.LayoutBlock8Bytes59* holder)
    {
        SydaLia.AcquisitionState* state;
        // The holder's first 8 bytes are the owned object's address. A zero value means nothing is
        // owned.
        ulong address = (ulong)(*(long*)holder);
        if (address != 0)
        {
            state = (SydaLia.AcquisitionState*)address;
            // fne sees the object while its storage is still allocated.
            fne(state);
            // 904 is the byte count passed to the native sized delete for this object. The holder
            // itself is not modified here.
            @delete((void*)state, 904u);
        }
    }

    /// <summary>
    /// Frees the GCHandle whose IntPtr value sits in the first 8 bytes of the slot, then zeroes the
    /// slot. Converting a zero IntPtr back into a GCHandle throws InvalidOperationException, so a
    /// second call on the same slot throws rather than freeing a handle twice.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeGcHandle(ee* slot)
    {
        long address = (long)(*(long*)slot);
        // The stored long is the handle's IntPtr value, and the explicit conversion rebuilds the
        // same GCHandle from it.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        // After Free the runtime no longer keeps the target alive through this handle. The zero
        // written next records that the slot is empty.
        handle.Free();
        *(long*)slot = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeStringHandle(NativeHandleSlot* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Empty body: a StdBlock91 needs no work here.
    /// </summary>
    internal unsafe static void NoOpStdFu(NativeLayouts.StdBlock91* block)
    {
    }

    /// <summary>
    /// Empty body: a StdBlock61 needs no work here.
    /// </summary>
    internal unsafe static void NoOpStdFv(NativeLayouts.StdBlock61* block)
    {
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeActionDoubleStringHandle(ga* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        handle.Free();
        *(long*)slot = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeActionDoubleHandle(gb* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        handle.Free();
        *(long*)slot = 0L;
    }

    /// <summary>
    /// Forwards the 24-byte layout to fnl unchanged. ReleaseStdGf, Gg, Gh, Gv and Gw follow the
    /// same single-call shape with their own routines.
    /// </summary>
    internal unsafe static void ReleaseStdGd(NativeLayouts.LayoutBlock24Bytes81* block)
    {
        fnl(block);
    }

    internal unsafe static void ReleaseStdGf(NativeLayouts.LayoutBlock24Bytes71* block)
    {
        fnn(block);
    }

    internal unsafe static void ReleaseStdGg(NativeLayouts.LayoutBlock24Bytes73* block)
    {
        fno(block);
    }

    internal unsafe static void ReleaseStdGh(NativeLayouts.LayoutBlock24Bytes68* block)
    {
        fnp(block);
    }

    /// <summary>
    /// Empty body: nothing to release for this block.
    /// </summary>
    internal unsafe static void NoOpBoostGl(boost.NativeAllocBlock* block)
    {
    }

    internal unsafe static void NoOpStdFxBxty(NativeLayouts.fx._Bxty* block)
    {
    }

    internal unsafe static void NoOpStdFyBxty(NativeLayouts.fy._Bxty* block)
    {
    }

    /// <summary>
    /// Same dual-view call as ReleaseEpGcBlock: one address, typed both as LayoutBlock16Item85 and
    /// as hb, goes to fot.
    /// </summary>
    internal unsafe static void ReleaseStdGn(NativeLayouts.gn* block)
    {
        fot((NativeLayouts.LayoutBlock16Item85*)block, (NativeLayouts.hb*)block);
    }

    /// <summary>
    /// Reads the handle from the slot and casts its target. The handle is not freed, so the
    /// delegate can be fetched repeatedly until FreeActionDoubleStringHandle runs. A target of
    /// another type throws InvalidCastException, and a zeroed slot throws
    /// InvalidOperationException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static System.Action<double, string> GetActionDoubleStringFromHandle(ga* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (System.Action<double, string>)handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static System.Action<double> GetActionDoubleFromHandle(gb* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (System.Action<double>)handle.Target;
    }

    internal unsafe static void ReleaseStdGv(NativeLayouts.LayoutBlock24Bytes75* block)
    {
        foa(block);
    }

    internal unsafe static void ReleaseStdGw(NativeLayouts.LayoutBlock24Bytes86* block)
    {
        fob(block);
    }

    /// <summary>
    /// Returns a fixed constant without reading the block. The value is one less than the one
    /// MaxSizeBb returns.
    /// </summary>
    internal unsafe static ulong MaxSizeBr(NativeLayouts.br* block)
    {
        return 9223372036854775806u;
    }

    internal unsafe static char* AllocateCharBuffer(NativeLayouts.gm* allocator, ulong _Count)
    {
        // 9223372036854775807 is ulong.MaxValue / 2 rounded down, the largest count whose byte
        // size still fits in 64 bits.
        if (_Count > 9223372036854775807u)
        {
            fhy();
        }
        ulong size = _Count * 2u;
        void* result;
        // The threshold is inclusive: a request of exactly 4096 bytes takes the fpr path.
        if (size >= 4096u)
        {
            result = fpr(size);
        }
        else if (size != 0)
        {
            result = @new(size);
        }
        else
        {
            // A zero count gives null rather than a zero-byte allocation, so callers must accept a
            // null buffer for empty requests.
            result = null;
        }
        return (char*)result;
    }

    /// <summary>
    /// Returns long.MaxValue as a ulong, independent of the block passed in.
    /// </summary>
    internal unsafe static ulong MaxSizeBb(NativeLayouts.bb* block)
    {
        return 9223372036854775807u;
    }

    /// <summary>
    /// Builds a new bit set from _Mode one input bit at a time. Bit 1 clear adds 4, bit 2 clear
    /// adds 2, bit 8 set adds 8, and bit 4 set adds 16; other input bits are ignored. Examples: 0
    /// gives 4|2 = 6, 1 gives 2, 3 gives 0, and 12 gives 4|2|8|16 = 30.
    /// </summary>
    internal static int ComputeOpenMode(int _Mode)
    {
        int mode = 0;
        bool isSet = (_Mode & 1) != 0;
        // This first test assigns rather than ORs, so it sets the starting value that the later
        // tests add to.
        mode = ((!isSet) ? 4 : 0);
        // The test is inverted here: isSet is true when bit 2 is clear.
        isSet = (_Mode & 2) == 0;
        if (isSet)
        {
            mode |= 2;
        }
        isSet = (_Mode & 8) != 0;
        if (isSet)
        {
            mode |= 8;
        }
        isSet = (_Mode & 4) != 0;
        if (isSet)
        {
            mode |= 16;
        }
        return mode;
    }

    /// <summary>
    /// Rounds through round and casts that double result to int.
    /// </summary>
    internal static int RoundToInt(double value)
    {
        return (int)round(value);
    }

    /// <summary>
    /// Hands a non-null reference straight back so the check can be used inline. The (object) cast
    /// makes the test a plain reference comparison that no == overload can change. "null reference"
    /// is passed as the exception's parameter name.
    /// </summary>
    internal static SydaLia.Net.IAldalix RequireNonNullAldalix(SydaLia.Net.IAldalix p)
    {
        if ((object)p == null)
        {
            throw new System.ArgumentNullException("null reference");
        }
        return p;
    }

    /// <summary>
    /// Same inline null check as RequireNonNullAldalix, for the concrete Aldalix type.
    /// </summary>
    internal static SydaLia.Net.Aldalix RequireNonNullAldalixImpl(SydaLia.Net.Aldalix p)
    {
        if ((object)p == null)
        {
            throw new System.ArgumentNullException("null reference");
        }
        return p;
    }

    internal unsafe static NativeLayouts.Block80N01* AllocateEoBuffer(NativeLayouts.gc* allocator, ulong _Count)
    {
        if (_Count > 230584300921369395u)
        {
            fhy();
        }
        ulong size = _Count * 80u;
        void* result;
        if (size >= 4096u)
        {
            result = fpr(size);
        }
        else if (size != 0)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (NativeLayouts.Block80N01*)result;
    }

    /// <summary>
    /// Reinterprets the block as StdBlock31 and forwards it to fpj.
    /// </summary>
    internal unsafe static void ReleaseStdHl(NativeLayouts.LayoutBlock16Item23* block)
    {
        fpj((NativeLayouts.StdBlock31*)block);
    }

    /// <summary>
    /// Frees the 16-byte block only when _Dealloc is true; false leaves the storage with its owner.
    /// The U1 marshalling makes the flag a single byte at the native boundary.
    /// </summary>
    internal unsafe static void ReleaseHpBlock(NativeLayouts.StdBlock108* block, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete((void*)block, 16u);
        }
    }

    /// <summary>
    /// Same conditional 16-byte release as ReleaseHpBlock, for StdBlock109.
    /// </summary>
    internal unsafe static void ReleaseHqBlock(NativeLayouts.StdBlock109* block, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete((void*)block, 16u);
        }
    }

    /// <summary>
    /// Same conditional 16-byte release, for StdBlock104.
    /// </summary>
    internal unsafe static void ReleaseHrBlock(NativeLayouts.StdBlock104* block, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete((void*)block, 16u);
        }
    }

    /// <summary>
    /// Empty body: the value and allocator are not touched.
    /// </summary>
    internal unsafe static void NoOpHrBlock(NativeLayouts.StdBlock104* block, double* value, NativeLayouts.bb* allocator)
    {
    }

    /// <summary>
    /// Forwards to AbortProgram. This is the path DestroyVariantStorage takes for an index it does
    /// not handle.
    /// </summary>
    internal static void AbortWrapper()
    {
        AbortProgram();
    }

    /// <summary>
    /// Placement form for the k.__clr_placement_new_t tag. Like the l-tagged overload, it frees
    /// nothing.
    /// </summary>
    internal unsafe static void @delete(void* pointer, void* place, k.__clr_placement_new_t tag)
    {
    }

    internal unsafe static void NoOpRefCountBase(NativeLayouts._Ref_count_base* block)
    {
    }

    /// <summary>
    /// Reinterprets the block as StdBlock100 for fsq. ReleaseStdCq makes the same call on a pointer
    /// already typed that way.
    /// </summary>
    internal unsafe static void ReleaseStdLq(NativeLayouts.lq* block)
    {
        fsq((NativeLayouts.StdBlock100*)block);
    }

    /// <summary>
    /// FreeScannerHandle reads the first 8 bytes of the bind state as the scanner's handle slot,
    /// frees that handle and zeroes the slot. ReleaseBindStateMy, Na and Nd do the same for their
    /// layouts.
    /// </summary>
    internal unsafe static void ReleaseBindStateMv(boost.Bind.mv* block)
    {
        FreeScannerHandle((mm*)block);
    }

    /// <summary>
    /// Forwards the slot base to fsz, reinterpreted as a 24-byte layout.
    /// </summary>
    internal unsafe static void ReleaseSlotBase(boost.signals2.slot_base* slotBase)
    {
        fsz((NativeLayouts.LayoutBlock24Bytes83*)slotBase);
    }

    /// <summary>
    /// Casts the 40-byte block to the heap layout for fsu. Mx, Mz and Nb map to the view, gate and
    /// ref routines the same way, and ReleaseBoostNi, Nh, Ng and Nk call those routines on pointers
    /// that are already typed.
    /// </summary>
    internal unsafe static void ReleaseBoostMw(boost.Block40D* block)
    {
        fsu((boost.NativeHeapBlock*)block);
    }

    internal unsafe static void ReleaseBoostMx(boost.Block40B* block)
    {
        fst((boost.NativeViewBlock*)block);
    }

    internal unsafe static void ReleaseBindStateMy(boost.Bind.my* block)
    {
        FreeScannerHandle((mm*)block);
    }

    internal unsafe static void ReleaseBoostMz(boost.Block40C* block)
    {
        fss((boost.NativeGateBlock*)block);
    }

    internal unsafe static void ReleaseBindStateNa(boost.Bind.na* block)
    {
        FreeScannerHandle((mm*)block);
    }

    internal unsafe static void ReleaseBoostNb(boost.Block40E* block)
    {
        fsy((boost.NativeRefBlock*)block);
    }

    internal unsafe static void ReleaseBindStateNd(boost.Bind.nd* block)
    {
        FreeScannerHandle((mm*)block);
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static SydaLia.Net.AsbestDetectionScanner GetAsbestDetectionScanner(mm* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (SydaLia.Net.AsbestDetectionScanner)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeScannerHandle(mm* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        handle.Free();
        *(long*)slot = 0L;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static mm* CopyScannerHandle(mm* slot, mm* r)
    {
        long address = (long)(*(long*)r);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        // GCHandle.Alloc without a type argument creates a Normal handle, which keeps the target
        // alive until the handle is freed.
        System.IntPtr value = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
        *(long*)slot = value.ToInt64();
        return slot;
    }

    /// <summary>
    /// Stores a new Normal handle to t in the slot's first 8 bytes. Any handle already there is
    /// overwritten, not freed, so this is meant for an empty slot.
    /// </summary>
    internal unsafe static mm* AllocateScannerHandle(mm* slot, SydaLia.Net.AsbestDetectionScanner t)
    {
        System.IntPtr value = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)t);
        *(long*)slot = value.ToInt64();
        return slot;
    }

    internal unsafe static void ReleaseStdMl(NativeLayouts.LayoutBlock24Bytes67* block)
    {
        // Forwards the 24-byte layout to fsp unchanged.
        fsp(block);
    }

    internal unsafe static void ReleaseStdCq(NativeLayouts.StdBlock100* block)
    {
        fsq(block);
    }

    internal unsafe static void ReleaseBoostNg(boost.NativeGateBlock* block)
    {
        fss(block);
    }

    internal unsafe static void ReleaseBoostNh(boost.NativeViewBlock* block)
    {
        fst(block);
    }

    internal unsafe static void ReleaseBoostNi(boost.NativeHeapBlock* block)
    {
        fsu(block);
    }

    internal unsafe static void ReleaseStdNj(NativeLayouts.LayoutBlock24Bytes80* block)
    {
        // Forwards the 24-byte layout to fsv unchanged.
        fsv(block);
    }

    internal unsafe static void ReleaseBoostNk(boost.NativeRefBlock* block)
    {
        fsy(block);
    }

    /// <summary>
    /// Reads an owned address from the block's first 8 bytes and passes it to the fnl overload that
    /// takes a ulong, but only when it is non-zero. ReleaseStdNm and ReleaseStdOi follow this
    /// pattern with fmi and fnq.
    /// </summary>
    internal unsafe static void ReleaseStdNl(NativeLayouts.nl* block)
    {
        ulong address = (ulong)(*(long*)block);
        if (address != 0)
        {
            fnl(address);
        }
    }

    internal unsafe static void ReleaseStdNm(NativeLayouts.nm* block)
    {
        ulong address = (ulong)(*(long*)block);
        if (address != 0)
        {
            fmi(address);
        }
    }

    internal unsafe static SydaLia.App.AsbestFiberData* AllocateAsbestFiberData(NativeLayouts.gp* allocator, ulong _Count)
    {
        if (_Count > 256204778801521550u)
        {
            fhy();
        }
        ulong size = _Count * 72u;
        void* result;
        if (size >= 4096u)
        {
            result = fpr(size);
        }
        else if (size != 0)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (SydaLia.App.AsbestFiberData*)result;
    }

    internal unsafe static SydaLia.eh* AllocatePointerArray(NativeLayouts.gy* allocator, ulong _Count)
    {
        if (_Count > 2305843009213693951u)
        {
            fhy();
        }
        ulong size = _Count * 8u;
        void* result;
        if (size >= 4096u)
        {
            result = fpr(size);
        }
        else if (size != 0)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (SydaLia.eh*)result;
    }

    internal unsafe static SydaLia.App.AsbestFilterInfo* AllocateAsbestFilterInfo(NativeLayouts.nn* allocator, ulong _Count)
    {
        if (_Count > 329406144173384850u)
        {
            fhy();
        }
        ulong size = _Count * 56u;
        void* result;
        if (size >= 4096u)
        {
            result = fpr(size);
        }
        else if (size != 0)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (SydaLia.App.AsbestFilterInfo*)result;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static boost.Bind.nc* CopyBindStateNc(boost.Bind.nc* target, boost.Bind.nc* source)
    {
        CopyScannerHandle((mm*)target, (mm*)source);
        return target;
    }

    /// <summary>
    /// Empty body: nothing is released for this block.
    /// </summary>
    internal unsafe static void NoOpStdNv(NativeLayouts.LayoutBlock24Item127* block)
    {
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeActionDoubleIntIntIntHandle(ny* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        handle.Free();
        *(long*)slot = 0L;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static System.Action<double, int, int, int> GetActionDoubleIntIntIntFromHandle(ny* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (System.Action<double, int, int, int>)handle.Target;
    }

    /// <summary>
    /// Only logical_which selects what happens to storage. Index 0 passes it to fqv and index 1 to
    /// fqw, each as a 16-byte layout. Index 2 passes it to fvv as a foreign_void_weak_ptr together
    /// with 0u.
    /// </summary>
    internal unsafe static void DestroyVariantStorage(int internal_which, int logical_which, boost.detail.variant.destroyer* visitor, void* storage, boost.mpl.bl internalTag, boost.Block24B.has_fallback_type_ no_backup_flag, boost.mpl.hv* backupTag, boost.detail.variant.hw* fallbackTag)
    {
        switch (logical_which)
        {
            case 0:
                fqv((boost.Block16_121*)storage);
                break;
            case 1:
                fqw((boost.Block16_122*)storage);
                break;
            case 2:
                fvv((boost.signals2.detail.foreign_void_weak_ptr*)storage, 0u);
                break;
            default:
                // Any index outside 0 to 2 aborts through AbortWrapper instead of touching
                // storage.
                AbortWrapper();
                break;
        }
    }

    /// <summary>
    /// Empty body: the visitor is not applied to this bind block; the three overloads below are
    /// empty in the same way.
    /// </summary>
    internal unsafe static void NoOpTrackedObjectsMn(boost.Bind.mn* block, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal unsafe static void NoOpTrackedObjectsMp(boost.Bind.BindBlock16B* block, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal unsafe static void NoOpTrackedObjectsMr(boost.Bind.BindBlock16C* block, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    internal unsafe static void NoOpTrackedObjectsMt(boost.Bind.BindBlock16A* block, boost.signals2.detail.tracked_objects_visitor* v)
    {
    }

    /// <summary>
    /// The context's first 8 bytes must hold a GCHandle to an Action&lt;double, int, int, int&gt;.
    /// The handle is only read, so the callback can fire any number of times until
    /// FreeActionDoubleIntIntIntHandle zeroes the slot. Each argument passes through an identity
    /// helper unchanged before the call.
    /// </summary>
    internal unsafe static void InvokeActionDoubleIntIntInt(SydaLia.Net.NativeContextHandle* context, double position, int first, int second, int third)
    {
        GetActionDoubleIntIntIntFromHandle((ny*)context).Invoke(IdentityDoubleAlt(position), IdentityIntAlt(first), IdentityIntAlt(second), IdentityIntAlt(third));
    }

    internal unsafe static void ReleaseStdOi(NativeLayouts.oi* block)
    {
        ulong address = (ulong)(*(long*)block);
        if (address != 0)
        {
            fnq(address);
        }
    }

    internal unsafe static SydaLia.App.AsbestosFiberEdxConcentrations* AllocateAsbestosFiberEdxConcentrations(NativeLayouts.gz* allocator, ulong _Count)
    {
        if (_Count > 384307168202282325u)
        {
            fhy();
        }
        ulong size = _Count * 48u;
        void* result;
        if (size >= 4096u)
        {
            result = fpr(size);
        }
        else if (size != 0)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (SydaLia.App.AsbestosFiberEdxConcentrations*)result;
    }

    internal unsafe static void ReleaseDatabarRenderer(NativeLayouts.LayoutBlock8Bytes62* holder)
    {
        SydaLia.DatabarRenderer* renderer;
        ulong address = (ulong)(*(long*)holder);
        if (address != 0)
        {
            renderer = (SydaLia.DatabarRenderer*)address;
            fyg(renderer);
            @delete((void*)renderer, 336u);
        }
    }

    /// <summary>
    /// Empty body: a DefaultDrawerFactory needs no release work here, and DrawerFactory below is
    /// treated the same way.
    /// </summary>
    internal unsafe static void NoOpDefaultDrawerFactory(SydaLia.DefaultDrawerFactory* factory)
    {
    }

    internal unsafe static void NoOpDrawerFactory(SydaLia.DrawerFactory* factory)
    {
    }

    /// <summary>
    /// Reinterprets the block as StdBlock98 for fzc. ReleaseStdPi calls fzc without the cast.
    /// </summary>
    internal unsafe static void ReleaseStdOz(NativeLayouts.oz* block)
    {
        fzc((NativeLayouts.StdBlock98*)block);
    }

    /// <summary>
    /// Reinterprets the block as StdBlock99 for fyy. ReleaseStdPf calls fyy directly.
    /// </summary>
    internal unsafe static void ReleaseStdPc(NativeLayouts.pc* block)
    {
        fyy((NativeLayouts.StdBlock99*)block);
    }

    internal unsafe static void ReleaseStdPf(NativeLayouts.StdBlock99* block)
    {
        fyy(block);
    }

    internal unsafe static void ReleaseStdPi(NativeLayouts.StdBlock98* block)
    {
        fzc(block);
    }

    internal unsafe static void ReleaseStdPd(NativeLayouts.LayoutBlock24Bytes72* block)
    {
        fze(block);
    }

    internal unsafe static void ReleaseStdPe(NativeLayouts.LayoutBlock24Bytes74* block)
    {
        fzf(block);
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreePoreHandle(pj* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        handle.Free();
        *(long*)slot = 0L;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeFiberMeasurementHandle(pk* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        handle.Free();
        *(long*)slot = 0L;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static System.Action<SydaLia.Net.PoreMeasurementData> GetPoreMeasurementAction(pj* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (System.Action<SydaLia.Net.PoreMeasurementData>)handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static System.Action<SydaLia.Net.FiberMeasurementData> GetFiberMeasurementAction(pk* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (System.Action<SydaLia.Net.FiberMeasurementData>)handle.Target;
    }

    /// <summary>
    /// Frees the 16-byte block only when _Dealloc is true, as ReleaseHpBlock does. ReleasePpBlock
    /// below does the same.
    /// </summary>
    internal unsafe static void ReleasePoBlock(NativeLayouts.StdBlock107* block, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete((void*)block, 16u);
        }
    }

    internal unsafe static void ReleasePpBlock(NativeLayouts.StdBlock106* block, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool _Dealloc)
    {
        if (_Dealloc)
        {
            @delete((void*)block, 16u);
        }
    }

    /// <summary>
    /// Copies the native fiber data by value first, so the fky overload works on a snapshot. It
    /// then looks up the managed action through _Obj's slot and invokes it with the converted data.
    /// If the conversion fails, the action is never called.
    /// </summary>
    internal unsafe static void InvokeFiberMeasurementCallback(SydaLia.Net.NativeCacheHandle* _Obj, SydaLia.App.FiberMeasurementData* _Arg1)
    {
        SydaLia.App.FiberMeasurementData nativeData = *_Arg1;
        SydaLia.Net.FiberMeasurementData measurements = fky(nativeData);
        GetFiberMeasurementAction((pk*)_Obj).Invoke(measurements);
    }

    /// <summary>
    /// Same snapshot, convert and invoke sequence as the fiber callback, with pore data and the pj
    /// slot.
    /// </summary>
    internal unsafe static void InvokePoreMeasurementCallback(SydaLia.Net.NativeStreamHandle* _Obj, SydaLia.App.PoreMeasurementData* _Arg1)
    {
        SydaLia.App.PoreMeasurementData nativeData = *_Arg1;
        SydaLia.Net.PoreMeasurementData measurements = fky(nativeData);
        GetPoreMeasurementAction((pj*)_Obj).Invoke(measurements);
    }

    internal unsafe static void ReleaseStdQa(NativeLayouts.LayoutBlock24Bytes76* block)
    {
        // Forwards the 24-byte layout to gaf unchanged.
        gaf(block);
    }

    internal unsafe static void ReleaseStdQf(NativeLayouts.LayoutBlock24Bytes65* block)
    {
        gap(block);
    }

    internal unsafe static void ReleaseStdQg(NativeLayouts.LayoutBlock8Bytes61* holder)
    {
        ulong address = (ulong)(*(long*)holder);
        if (address != 0)
        {
            @delete((void*)address, 1u);
        }
    }

    /// <summary>
    /// Reinterprets the same address as a qh, for example as the allocator argument of
    /// AllocateAcquisitions; nothing is copied.
    /// </summary>
    internal unsafe static NativeLayouts.qh* AsStdQh(NativeLayouts.LayoutBlock24Bytes65* block)
    {
        return (NativeLayouts.qh*)block;
    }

    /// <summary>
    /// Forwards the block and the Acquisition pointer unchanged to gay.
    /// </summary>
    internal unsafe static void StoreAcquisition(NativeLayouts.LayoutBlock24Bytes65* block, SydaLia.Acquisition* _Val)
    {
        gay(block, _Val);
    }

    internal unsafe static SydaLia.Acquisition* AllocateAcquisitions(NativeLayouts.qh* allocator, ulong _Count)
    {
        if (_Count > 209622091746699450u)
        {
            fhy();
        }
        ulong size = _Count * 88u;
        void* result;
        if (size >= 4096u)
        {
            result = fpr(size);
        }
        else if (size != 0)
        {
            result = @new(size);
        }
        else
        {
            result = null;
        }
        return (SydaLia.Acquisition*)result;
    }

    /// <summary>
    /// A null string throws before any handle is allocated, so the slot is left untouched on
    /// failure. Otherwise a new Normal handle to the string goes into the first 8 bytes, and
    /// ReleaseCppString or FreeStringHandle must free it later. Any earlier handle in the slot is
    /// overwritten, not freed.
    /// </summary>
    internal unsafe static SydaLia.Net.ToCppString* SetCppString(SydaLia.Net.ToCppString* cppString, string pStr)
    {
        if (pStr == null)
        {
            throw new System.ArgumentNullException("null reference");
        }
        System.IntPtr value = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc((object)pStr);
        *(long*)cppString = value.ToInt64();
        return cppString;
    }

    /// <summary>
    /// Local and Unspecified values both go through ToUniversalTime, which treats Unspecified as
    /// local time. Math.Floor rounds toward negative infinity. So 1.9 s after the epoch gives 1,
    /// while 0.5 s before it gives -1 rather than 0.
    /// </summary>
    internal static long ToUnixTimeSeconds(System.DateTime dt)
    {
        if (dt.Kind != System.DateTimeKind.Utc)
        {
            dt = dt.ToUniversalTime();
        }
        System.DateTime dateTime = new System.DateTime(1970, 1, 1, 0, 0, 0, System.DateTimeKind.Utc);
        System.TimeSpan timeSpan = dt - dateTime;
        return (long)System.Math.Floor(timeSpan.TotalSeconds);
    }

    /// <summary>
    /// Returns its argument unchanged, like each Identity* helper below.
    /// InvokeActionDoubleIntIntInt uses the Alt variants to pass its arguments straight through.
    /// </summary>
    internal static int IdentityInt(int value)
    {
        return value;
    }

    internal static int IdentityIntAlt(int value)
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

    [System.Security.SecuritySafeCritical]
    internal unsafe static string GetStringFromHandle(NativeHandleSlot* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (string)handle.Target;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static string GetStringFromHandleAlt(NativeHandleSlot* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (string)handle.Target;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal unsafe static NativeHandleSlot* AllocateNativeHandle(NativeHandleSlot* slot, NativeHandleSlot* r)
    {
        long address = (long)(*(long*)r);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        System.IntPtr value = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
        *(long*)slot = value.ToInt64();
        return slot;
    }

    /// <summary>
    /// Empty body: nothing is released for the exception block.
    /// </summary>
    internal unsafe static void NoOpStdException(NativeLayouts.exception* exception)
    {
    }

    internal unsafe static void NoOpScopeGuardBase(boost.multi_index.detail.scope_guard_impl_base* guard)
    {
    }

    /// <summary>
    /// Empty body: nothing is released for an AldalixInterface here.
    /// </summary>
    internal unsafe static void ReleaseAldalixInterface(SydaLia.AldalixInterface* aldalixInterface)
    {
    }

    /// <summary>
    /// Forwards the 24-byte layout to gqy. ReleaseStdZz, Zy, Aab, Aaa and Zx do the same with their
    /// routines.
    /// </summary>
    internal unsafe static void ReleaseStdAac(NativeLayouts.LayoutBlock24Bytes84* block)
    {
        gqy(block);
    }

    internal unsafe static void ReleaseStdZz(NativeLayouts.LayoutBlock24Bytes82* block)
    {
        gqz(block);
    }

    internal unsafe static void ReleaseStdZy(NativeLayouts.LayoutBlock24Bytes77* block)
    {
        gra(block);
    }

    internal unsafe static void ReleaseStdAab(NativeLayouts.LayoutBlock24Bytes78* block)
    {
        grb(block);
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static SydaLia.Net.AldalixEventReceiver GetAldalixEventReceiver(aad* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (SydaLia.Net.AldalixEventReceiver)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeAldalixEventReceiverHandle(aad* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        handle.Free();
        *(long*)slot = 0L;
    }

    [System.Security.SecuritySafeCritical]
    internal unsafe static SydaLia.Net.IAldalix GetAldalixFromHandle(aae* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        return (SydaLia.Net.IAldalix)handle.Target;
    }

    [System.Diagnostics.DebuggerStepThrough, System.Security.SecurityCritical]
    internal unsafe static void FreeAldalixHandle(aae* slot)
    {
        long address = (long)(*(long*)slot);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(address);
        handle.Free();
        *(long*)slot = 0L;
    }

    internal unsafe static void ReleaseStdAaa(NativeLayouts.LayoutBlock24Bytes79* block)
    {
        grc(block);
    }

    internal unsafe static void ReleaseStdZx(NativeLayouts.LayoutBlock24Bytes85* block)
    {
        gre(block);
    }

    /// <summary>
    /// Empty body: nothing is released for this members block.
    /// </summary>
    internal unsafe static void NoOpMembersType(boost.signals2.detail.ec.members_type* members)
    {
    }

    /// <summary>
    /// Reinterprets the same 24-byte block as an aai without copying. The AsStd* helpers below do
    /// the same for their layouts.
    /// </summary>
    internal unsafe static NativeLayouts.aai* AsStdAai(NativeLayouts.LayoutBlock24Bytes85* block)
    {
        return (NativeLayouts.aai*)block;
    }

    internal unsafe static void NoOpBoostGj(boost.NativeArenaBlock* block)
    {
    }

    internal unsafe static NativeLayouts.aii* AsStdAii(NativeLayouts.LayoutBlock24Bytes84* block)
    {
        return (NativeLayouts.aii*)block;
    }

    internal unsafe static void ClearVacuumChargeReductions(NativeLayouts.LayoutBlock24Bytes84* block, SydaLia.VacuumChargeReduction* _First, SydaLia.VacuumChargeReduction* _Last)
    {
    }

    internal unsafe static NativeLayouts.aij* AsStdAij(NativeLayouts.LayoutBlock24Bytes82* block)
    {
        return (NativeLayouts.aij*)block;
    }

    internal unsafe static NativeLayouts.aik* AsStdAik(NativeLayouts.LayoutBlock24Bytes78* block)
    {
        return (NativeLayouts.aik*)block;
    }

    internal unsafe static void ClearMultiStageAxisCapabilities(NativeLayouts.LayoutBlock24Bytes78* block, SydaLia.MultiStageAxisCapability* _First, SydaLia.MultiStageAxisCapability* _Last)
    {
    }

    internal unsafe static NativeLayouts.ail* AsStdAil(NativeLayouts.LayoutBlock24Bytes79* block)
    {
        return (NativeLayouts.ail*)block;
    }

    internal unsafe static void ClearMultiStageAxisPositions(NativeLayouts.LayoutBlock24Bytes79* block, SydaLia.MultiStageAxisPosition* _First, SydaLia.MultiStageAxisPosition* _Last)
    {
    }

    /// <summary>
    /// Passes the block to hiz as is, with no check in between. Each ReleaseStdAi* and
    /// ReleaseStdAj* method that follows has this one-call shape with its own routine.
    /// </summary>
    internal unsafe static void ReleaseStdAin(NativeLayouts.ain* block)
    {
        hiz(block);
    }

    internal unsafe static void ReleaseStdAio(NativeLayouts.aio* block)
    {
        hje(block);
    }

    internal unsafe static void ReleaseStdAip(NativeLayouts.aip* block)
    {
        hjj(block);
    }

    internal unsafe static void ReleaseStdAiq(NativeLayouts.aiq* block)
    {
        hjo(block);
    }

    internal unsafe static void ReleaseStdAir(NativeLayouts.air* block)
    {
        hjt(block);
    }

    internal unsafe static void ReleaseStdAis(NativeLayouts.ais* block)
    {
        hjy(block);
    }

    internal unsafe static void ReleaseStdAit(NativeLayouts.ait* block)
    {
        hkd(block);
    }

    internal unsafe static void ReleaseStdAiu(NativeLayouts.aiu* block)
    {
        hki(block);
    }

    internal unsafe static void ReleaseStdAiv(NativeLayouts.aiv* block)
    {
        hkn(block);
    }

    internal unsafe static void ReleaseStdAiw(NativeLayouts.aiw* block)
    {
        hks(block);
    }

    internal unsafe static void ReleaseStdAix(NativeLayouts.aix* block)
    {
        hkx(block);
    }

    internal unsafe static void ReleaseStdAiy(NativeLayouts.aiy* block)
    {
        hlc(block);
    }

    internal unsafe static void ReleaseStdAiz(NativeLayouts.aiz* block)
    {
        hlh(block);
    }

    internal unsafe static void ReleaseStdAja(NativeLayouts.aja* block)
    {
        hlm(block);
    }

    internal unsafe static void ReleaseStdAjb(NativeLayouts.ajb* block)
    {
        hlr(block);
    }

    internal unsafe static void ReleaseStdAjc(NativeLayouts.ajc* block)
    {
        hlw(block);
    }

    internal unsafe static void ReleaseStdAjd(NativeLayouts.ajd* block)
    {
        hmb(block);
    }

    internal unsafe static void ReleaseStdAje(NativeLayouts.aje* block)
    {
        hmg(block);
    }

    internal unsafe static void ReleaseStdAjf(NativeLayouts.ajf* block)
    {
        hml(block);
    }

    internal unsafe static void ReleaseStdAjg(NativeLayouts.ajg* block)
    {
        hmq(block);
    }

    internal unsafe static void ReleaseStdAjh(NativeLayouts.ajh* block)
    {
        hmv(block);
    }

    internal unsafe static void ReleaseStdAji(NativeLayouts.aji* block)
    {
        hna(block);
    }

    internal unsafe static void ReleaseStdAjj(NativeLayouts.ajj* block)
    {
        hnf(block);
    }

    internal unsafe static void ReleaseStdAjk(NativeLayouts.ajk* block)
    {
        hnk(block);
    }

    internal unsafe static void ReleaseStdAjl(NativeLayouts.ajl* block)
    {
        hnp(block);
    }

    internal unsafe static void ReleaseStdAjm(NativeLayouts.ajm* block)
    {
        hnu(block);
    }

    internal unsafe static void ReleaseStdAjn(NativeLayouts.ajn* block)
    {
        hnz(block);
    }

    internal unsafe static void ReleaseStdAjo(NativeLayouts.ajo* block)
    {
        hoe(block);
    }

    internal unsafe static void ReleaseStdAjp(NativeLayouts.ajp* block)
    {
        hoj(block);
    }

    /// <summary>
    /// Leaves the first byte at zero either way. The write happens only when the byte is non-zero,
    /// so an already-clear flag is never written. The read is a byte and the write an sbyte, but
    /// both are one byte and zero has the same bit pattern in each.
    /// </summary>
    internal unsafe static void ClearBoolFlag(boost.ajq* flag)
    {
        if (*(byte*)flag != 0)
        {
            *(sbyte*)flag = 0;
        }
    }

    /// <summary>
    /// Empty body: nothing is released for this members block.
    /// </summary>
    internal unsafe static void NoOpSignalsMembersType(boost.signals2.detail.aog.members_type* members)
    {
    }

    /// <summary>
    /// Reinterprets the first 8 bytes of the 16-byte block as a pointer and returns it; the second
    /// 8 bytes are not read. If those first bytes are zero, the result is null. Every ReadPointer*
    /// method below works the same way for its own block and result type.
    /// </summary>
    internal unsafe static boost.signals2.detail.afa* ReadPointerAfa(boost.Block16_016* block)
    {
        return (boost.signals2.detail.afa*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.afd* ReadPointerAfd(boost.Block16_019* block)
    {
        return (boost.signals2.detail.afd*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.afg* ReadPointerAfg(boost.Block16_002* block)
    {
        return (boost.signals2.detail.afg*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.afj* ReadPointerAfj(boost.Block16_024* block)
    {
        return (boost.signals2.detail.afj*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.afm* ReadPointerAfm(boost.Block16_017* block)
    {
        return (boost.signals2.detail.afm*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.afp* ReadPointerAfp(boost.Block16_005* block)
    {
        return (boost.signals2.detail.afp*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.afs* ReadPointerAfs(boost.Block16_015* block)
    {
        return (boost.signals2.detail.afs*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.afv* ReadPointerAfv(boost.Block16_009* block)
    {
        return (boost.signals2.detail.afv*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.afy* ReadPointerAfy(boost.Block16_010* block)
    {
        return (boost.signals2.detail.afy*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.agb* ReadPointerAgb(boost.Block16_013* block)
    {
        return (boost.signals2.detail.agb*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.age* ReadPointerAge(boost.Block16_006* block)
    {
        return (boost.signals2.detail.age*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.agh* ReadPointerAgh(boost.Block16_025* block)
    {
        return (boost.signals2.detail.agh*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.agk* ReadPointerAgk(boost.Block16_007* block)
    {
        return (boost.signals2.detail.agk*)(*(long*)block);
    }

    /// <summary>
    /// Same first-8-bytes read as the other ReadPointer* methods, here from Block16_001.
    /// </summary>
    internal unsafe static boost.signals2.detail.agn* ReadPointerAgn(boost.Block16_001* block)
    {
        return (boost.signals2.detail.agn*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.agq* ReadPointerAgq(boost.Block16_011* block)
    {
        return (boost.signals2.detail.agq*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.agt* ReadPointerAgt(boost.Block16_018* block)
    {
        return (boost.signals2.detail.agt*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.agw* ReadPointerAgw(boost.Block16_008* block)
    {
        return (boost.signals2.detail.agw*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.agz* ReadPointerAgz(boost.Block16_021* block)
    {
        return (boost.signals2.detail.agz*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.ahc* ReadPointerAhc(boost.Block16_027* block)
    {
        return (boost.signals2.detail.ahc*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.ahf* ReadPointerAhf(boost.Block16_029* block)
    {
        return (boost.signals2.detail.ahf*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.ahi* ReadPointerAhi(boost.Block16_026* block)
    {
        return (boost.signals2.detail.ahi*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.ahl* ReadPointerAhl(boost.Block16_023* block)
    {
        return (boost.signals2.detail.ahl*)(*(long*)block);
    }

    internal unsafe static boost.signals2.detail.aho* ReadPointerAho(boost.Block16_022* block)
    {
        return (boost.signals2.detail.aho*)(*(long*)block);
    }

    /// <summary>
    /// Same first-8-bytes read, returning the address stored at the start of a Block16_004 as an
    /// ahr pointer.
    /// </summary>
    internal unsafe static boost.signals2.detail.ahr* ReadPointerAhr(boost.Block16_004* block)
    {
        return (boost.signals2.detail.ahr*)(*(long*)block);
    }
}
