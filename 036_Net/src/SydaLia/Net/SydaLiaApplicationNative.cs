/*
 * Support code for a mixed managed and native module, plus the handle classes that own native
 * SydaLia.App objects. Module1 stores a managed string behind a GCHandle whose address lives in
 * native memory, runs module initialization inside constrained regions, keeps a reference-counted
 * lock object, sets up exit-callback lists in unmanaged memory, and turns metadata method tokens
 * into callable function pointers. Each handle class wraps one raw pointer: the constructor takes
 * ownership, Dispose releases the native object, and the operator methods return the pointer
 * without checks. FilterImageFieldsGuard ties a managed FilterImageFields to its owner's lifetime,
 * and CliAldalixWrapperHandle can swap in a new pointer.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    [SecurityCritical]
    internal static unsafe void InitializeNativeSlot(h.LanguageSupport* languageSupport)
    {
        // Puts a fresh GCHandle into the first pointer-sized slot of languageSupport.
        // SetErrorMessage relies on this running first, because it reads that slot back as a
        // handle.
        AllocateNativeHandle((NativeHandleSlot*)languageSupport);
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void RunModuleInitialization(h.LanguageSupport* languageSupport)
    {
        // Tracks whether the counter increment happened. Only then does a failure also call
        // HandleUnloadFailure.
        bool initialized = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            // The failure message is stored before any work starts. If lai throws,
            // GetStringFromHandleAlt can read it back for the load error.
            SetErrorMessage((NativeHandleSlot*)languageSupport, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                // The increment and the flag assignment sit together in a finally inside a
                // constrained region, so they cannot be separated by an asynchronous abort.
                Interlocked.Increment(ref fgs);
                initialized = true;
            }
            lai(languageSupport);
        }
        catch (Exception ex)
        {
            if (initialized)
            {
                HandleUnloadFailure(languageSupport, ex);
            }
            // Rethrows as a module load error carrying the stored message, with the original
            // exception as its inner exception.
            ThrowModuleLoadErrorWithInner(GetStringFromHandleAlt((NativeHandleSlot*)languageSupport), ex);
        }
        catch
        {
            if (initialized)
            {
                HandleUnloadFailure(languageSupport, null);
            }
            ThrowModuleLoadErrorWithInner(GetStringFromHandleAlt((NativeHandleSlot*)languageSupport), (Exception)null);
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe NativeHandleSlot* SetErrorMessage(NativeHandleSlot* slot, string message)
    {
        // The slot holds a 64-bit value that is the GCHandle's IntPtr written by
        // AllocateNativeHandle. The handle's target is replaced, and no new handle is allocated.
        IntPtr handlePointer = new IntPtr(*(long*)slot);
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        handle.Target = message;
        return slot;
    }

    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe NativeHandleSlot* AllocateNativeHandle(NativeHandleSlot* slot)
    {
        // The handle is allocated with a null target and is filled in later by SetErrorMessage.
        // The handle is never freed here.
        IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(void**)slot = handle.ToPointer();
        return slot;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ValueType GetNativeHandleObject()
    {
        // Returns the GCHandle boxed as a ValueType when HeapHandle is set, and null otherwise, so
        // callers must check for null before unboxing.
        if (HeapHandle != null)
        {
            IntPtr handle = new IntPtr(HeapHandle);
            return GCHandle.FromIntPtr(handle);
        }
        return null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void ResetAndStoreValue(object value)
    {
        // HeapHandle is cleared before lav stores the new value, so GetNativeHandleObject returns
        // null from this point on.
        HeapHandle = null;
        lav(value);
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsHandleAllocated()
    {
        // The lock object is considered allocated whenever law returns a non-null object.
        return law() != null;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void EnsureInitialized()
    {
        // The first call creates the lock object and resets LockCount to 0. The increment that
        // follows makes it 1. Two calls give 2, and two matching DecrementInitRefCount calls bring
        // it back to 0, which triggers lax.
        if (!IsHandleAllocated())
        {
            ResetAndStoreValue(new object());
            LockCount = 0;
        }
        LockCount = LockCount + 1;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void DecrementInitRefCount()
    {
        // Every EnsureInitialized needs one matching decrement. When the count drops to exactly 0,
        // lax runs.
        LockCount = LockCount - 1;
        if (LockCount == 0)
        {
            lax();
        }
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void EnterLock()
    {
        // Locks on the object law returns. This requires IsHandleAllocated to be true, which
        // TryEnterLock checks first.
        Monitor.Enter(law());
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ExitLock()
    {
        Monitor.Exit(law());
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        // Returns whether the lock was actually taken. The caller should call TryExitLock only
        // when this returned true.
        bool entered = false;
        if (IsHandleAllocated())
        {
            EnterLock();
            entered = true;
        }
        return entered;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryExitLock()
    {
        bool exited = false;
        if (IsHandleAllocated())
        {
            ExitLock();
            exited = true;
        }
        return exited;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IncrementAndCheckInitialized()
    {
        // Adds a reference, then reports whether the lock object exists afterwards. Callers that
        // get true must later call ReleaseInitRef.
        EnsureInitialized();
        return IsHandleAllocated();
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseInitRef()
    {
        DecrementInitRefCount();
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        // Returns 1 after the list is set up, or 0 when the lock object could not be obtained.
        int result = 0;
        if (IncrementAndCheckInitialized())
        {
            // 256 bytes holds 32 entries when a function pointer is 8 bytes wide, which matches
            // the size of 32 stored below. The block is stored only in encoded form via
            // EncodePointer.
            IntPtr block = Marshal.AllocHGlobal(256);
            fhj = (delegate*<void>*)EncodePointer(block.ToPointer());
            // fhn starts out equal to fhj, in the same way as the app-domain begin and end pair
            // below.
            fhn = fhj;
            fhk = 32ul;
            result = 1;
        }
        return result;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        // Unlike _initatexit_m, this returns 1 whether or not the lock object was obtained.
        if (IncrementAndCheckInitialized())
        {
            IntPtr block = Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
            // Begin and end start at the same encoded address, so the list holds no entries. Its
            // capacity is 32 slots in the 256-byte block.
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32ul;
        }
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        // Resolves the module that contains the type h.ThisModule, which is used below to look up
        // method tokens.
        return typeof(h.ThisModule).Module.ModuleHandle;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        ModuleHandle module = GetThisModuleHandle();
        // The pointer value is treated as a metadata method token and narrowed to int. A value
        // that does not fit in 32 bits loses its upper bits.
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)(nint)(void*)methodToken);
        // GetFunctionPointer gives the method's native entry point, which is returned as a
        // callable function pointer.
        IntPtr functionPointer = method.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}

namespace SydaLia.Net
{
    public partial class AsbestFiberDataHandle : IDisposable
    {
        /// <summary>
        /// Raw native pointer owned by this handle. Dispose calls ljs.
        /// </summary>
        private unsafe SydaLia.App.AsbestFiberData* m_p;

        public unsafe AsbestFiberDataHandle(SydaLia.App.AsbestFiberData* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            ljs();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag is ignored, so the same release runs on every Dispose call.
            ljs();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        [SpecialName]
        public static unsafe SydaLia.App.AsbestFiberData* op_MemberSelection(AsbestFiberDataHandle handle)
        {
            // SpecialName marks this as the member-selection operator for languages that recognise
            // it. The pointer is returned with no null or disposal check.
            return handle.m_p;
        }
    }

    public class ImageFieldResultHandle : IDisposable
    {
        private unsafe SydaLia.App.ImageFieldResult* m_p;

        public unsafe ImageFieldResultHandle(SydaLia.App.ImageFieldResult* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            // Reads the pointer into a local and checks it for null, so a second Dispose after m_p
            // was cleared does nothing native.
            SydaLia.App.ImageFieldResult* native = m_p;
            if (native != null)
            {
                global::Module1.fma(native);
                // fma runs on the object first, and only then is its memory deleted with the size
                // 136.
                global::Module1.delete((void*)native, 136ul);
            }
            m_p = null;
            // Keeps this handle reachable until the native release above has finished.
            System.GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        [SpecialName]
        public static unsafe SydaLia.App.ImageFieldResult* op_MemberSelection(ImageFieldResultHandle handle)
        {
            return handle.m_p;
        }
    }

    public class FilterImageFieldsHandle : IDisposable
    {
        private unsafe SydaLia.App.FilterImageFields* m_p;

        public unsafe FilterImageFieldsHandle(SydaLia.App.FilterImageFields* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            SydaLia.App.FilterImageFields* native = m_p;
            if (native != null)
            {
                // ldi is called on the object before its memory is deleted with the size 32,
                // matching the order used by the other handles.
                global::Module1.ldi(native);
                global::Module1.delete((void*)native, 32ul);
            }
            m_p = null;
            System.GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public unsafe SydaLia.App.FilterImageFields* GetNativePointer()
        {
            return m_p;
        }

        [SpecialName]
        public static unsafe SydaLia.App.FilterImageFields* op_MemberSelection(FilterImageFieldsHandle handle)
        {
            return handle.m_p;
        }

        [SpecialName]
        public static unsafe SydaLia.App.FilterImageFields* op_PointerDereference(FilterImageFieldsHandle handle)
        {
            // Used by FilterImageFields.CppImpl. It returns the same raw pointer as
            // GetNativePointer and op_MemberSelection.
            return handle.m_p;
        }
    }

    public partial class AsbestFilterInfoHandle : IDisposable
    {
        private unsafe SydaLia.App.AsbestFilterInfo* m_p;

        public unsafe AsbestFilterInfoHandle(SydaLia.App.AsbestFilterInfo* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            // Both Destroy and Dispose call lkb, and the disposing flag is ignored.
            lkb();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            lkb();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        [SpecialName]
        public static unsafe SydaLia.App.AsbestFilterInfo* op_MemberSelection(AsbestFilterInfoHandle handle)
        {
            return handle.m_p;
        }
    }
}

namespace msclr
{
    internal class FilterImageFieldsGuard : IDisposable
    {
        /// <summary>
        /// Managed wrapper whose lifetime the guard owns. It is not cleared after Release.
        /// </summary>
        private SydaLia.Net.FilterImageFields m_handle;	// pointer to object

        public FilterImageFieldsGuard(SydaLia.Net.FilterImageFields _ptr)
        {
            m_handle = _ptr;
        }

        private void Release()
        {
            // A null wrapper is skipped, so a guard built with null can be disposed without
            // effect.
            SydaLia.Net.FilterImageFields handle = m_handle;
            if (handle != null)
            {
                ((IDisposable)handle).Dispose();
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            return (m_handle != null);
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                Release();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Returns the wrapper without transferring ownership. The guard still disposes it, so
        /// callers must not dispose it themselves.
        /// </summary>
        public SydaLia.Net.FilterImageFields GetHandle()
        {
            return m_handle;
        }
    }
}

namespace SydaLia.Net
{
    public class AsbestDetectionScannerHandle : IDisposable
    {
        private unsafe SydaLia.App.AsbestDetectionScanner* m_p;

        public unsafe AsbestDetectionScannerHandle(SydaLia.App.AsbestDetectionScanner* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            SydaLia.App.AsbestDetectionScanner* native = m_p;
            if (native != null)
            {
                // lds runs before the memory is deleted with the size 8. The pointer is then
                // cleared so a repeat Dispose finds null.
                global::Module1.lds(native);
                global::Module1.delete((void*)native, 8ul);
            }
            m_p = null;
            System.GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        [SpecialName]
        public static unsafe SydaLia.App.AsbestDetectionScanner* op_MemberSelection(AsbestDetectionScannerHandle handle)
        {
            return handle.m_p;
        }
    }

    public partial class CliAldalixWrapperHandle : IDisposable
    {
        private unsafe CliAldalixInterfaceWrapper* m_p;

        public unsafe CliAldalixWrapperHandle(CliAldalixInterfaceWrapper* p)
        {
            m_p = p;
        }

        /// <summary>
        /// Creates a handle holding null. Dispose still calls lkh.
        /// </summary>
        public unsafe CliAldalixWrapperHandle()
        {
            m_p = null;
        }

        private void Destroy()
        {
            lkh();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            lkh();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public unsafe void reset(CliAldalixInterfaceWrapper* p)
        {
            // Example: with this holding pointer A and p = B, the swap leaves this holding B and
            // replacement holding A. Disposing replacement then releases A through lkh.
            CliAldalixWrapperHandle replacement = new CliAldalixWrapperHandle(p);
            bool swapped = false;
            CliAldalixWrapperHandle pending = null;
            try
            {
                // If SwapWith throws, pending still refers to the replacement holding p, and the
                // finally disposes it.
                pending = replacement;
                replacement.SwapWith(this);
                swapped = true;
            }
            finally
            {
                if (!swapped)
                {
                    ((IDisposable)pending).Dispose();
                }
            }
            ((IDisposable)replacement).Dispose();
        }

        [SpecialName]
        public static unsafe CliAldalixInterfaceWrapper* op_PointerDereference(CliAldalixWrapperHandle handle)
        {
            return handle.m_p;
        }

        public unsafe void SwapWith(CliAldalixWrapperHandle other)
        {
            CliAldalixInterfaceWrapper* temp = m_p;
            m_p = other.m_p;
            // Only the two pointers are exchanged, with no native calls. Ownership moves along
            // with them.
            other.m_p = temp;
        }
    }

    public class AsbestosFiberDataHandle : IDisposable
    {
        private unsafe SydaLia.App.AsbestosFiberData* m_p;

        public unsafe AsbestosFiberDataHandle(SydaLia.App.AsbestosFiberData* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            // Deletes the object with the size 32 and then sets the pointer to null.
            global::Module1.delete((void*)m_p, 32ul);
            m_p = null;
            System.GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public unsafe SydaLia.App.AsbestosFiberData* GetPointer()
        {
            return m_p;
        }

        [SpecialName]
        public static unsafe SydaLia.App.AsbestosFiberData* op_MemberSelection(AsbestosFiberDataHandle handle)
        {
            return handle.m_p;
        }
    }

    public partial class ImageFieldImageHandle : IDisposable
    {
        private unsafe SydaLia.App.ImageFieldImage* m_p;

        public unsafe ImageFieldImageHandle(SydaLia.App.ImageFieldImage* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            // lkr is called from both Destroy and Dispose, and the disposing flag is ignored.
            lkr();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            lkr();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public unsafe SydaLia.App.ImageFieldImage* GetPointer()
        {
            return m_p;
        }

        [SpecialName]
        public static unsafe SydaLia.App.ImageFieldImage* op_MemberSelection(ImageFieldImageHandle handle)
        {
            return handle.m_p;
        }
    }

    public partial class AsbestosFiberEdxConcentrationsHandle : IDisposable
    {
        private unsafe SydaLia.App.AsbestosFiberEdxConcentrations* m_p;

        public unsafe AsbestosFiberEdxConcentrationsHandle(SydaLia.App.AsbestosFiberEdxConcentrations* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            // lku is called from both Destroy and Dispose, and the disposing flag is ignored.
            lku();
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            lku();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public unsafe SydaLia.App.AsbestosFiberEdxConcentrations* GetPointer()
        {
            return m_p;
        }

        [SpecialName]
        public static unsafe SydaLia.App.AsbestosFiberEdxConcentrations* op_MemberSelection(AsbestosFiberEdxConcentrationsHandle handle)
        {
            return handle.m_p;
        }
    }

    public class FiberImageHandle : IDisposable
    {
        private unsafe SydaLia.App.FiberImage* m_p;

        public unsafe FiberImageHandle(SydaLia.App.FiberImage* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            SydaLia.App.FiberImage* native = m_p;
            if (native != null)
            {
                // The object is released through fls with the argument 1 instead of a separate
                // delete call.
                global::Module1.fls(native, 1u);
            }
            m_p = null;
            System.GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public unsafe SydaLia.App.FiberImage* GetPointer()
        {
            return m_p;
        }

        [SpecialName]
        public static unsafe SydaLia.App.FiberImage* op_MemberSelection(FiberImageHandle handle)
        {
            return handle.m_p;
        }
    }

    public class AsbestosFiberEdxDataHandle : IDisposable
    {
        private unsafe SydaLia.App.AsbestosFiberEdxData* m_p;

        public unsafe AsbestosFiberEdxDataHandle(SydaLia.App.AsbestosFiberEdxData* p)
        {
            m_p = p;
        }

        private void Destroy()
        {
            ReleaseNative();
        }

        private unsafe void ReleaseNative()
        {
            SydaLia.App.AsbestosFiberEdxData* native = m_p;
            if (native != null)
            {
                // flw runs on the object before its memory is deleted with the size 104. The
                // pointer is cleared afterwards so a repeat Dispose finds null.
                global::Module1.flw(native);
                global::Module1.delete((void*)native, 104ul);
            }
            m_p = null;
            System.GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            ReleaseNative();
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        public unsafe SydaLia.App.AsbestosFiberEdxData* GetPointer()
        {
            // Returns the pointer without checks. It is null after Dispose.
            return m_p;
        }

        [SpecialName]
        public static unsafe SydaLia.App.AsbestosFiberEdxData* op_MemberSelection(AsbestosFiberEdxDataHandle handle)
        {
            return handle.m_p;
        }
    }
}
