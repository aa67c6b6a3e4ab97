/*
 * Wraps native spectroscopy objects for managed code. Each handle class owns one native pointer
 * and releases it by destroying and freeing the native object, then nulling the pointer so that a
 * later release does nothing. The spectrum views hand out enumerators that read channel counts
 * from a native acquisition view by index. ElementEnumerator walks a native element container with
 * a cursor that it compares against the container's end. Every native call is followed by
 * GC.KeepAlive, so the wrapper stays reachable until the native code has finished with its
 * pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("SydaLia.Net.Edx.Tests")]

namespace SydaLia.Net.Edx {
    /// <summary>
    /// Owns the holder of a native line spectrum; disposing it destroys and frees the spectrum.
    /// </summary>
    public class LineSpectrumHandle : IDisposable {
        /// <summary>
        /// Holder block that points at the native spectrum; it is null after release.
        /// </summary>
        private unsafe NativeLayouts.LineSpectrumPtr* m_p;
        
        public unsafe LineSpectrumHandle(NativeLayouts.LineSpectrumPtr* p) {
            m_p = p;
        }
        
        /// <summary>
        /// Returns the raw holder pointer without handing over ownership, so the pointer is invalid
        /// once the handle is disposed.
        /// </summary>
        public static unsafe NativeLayouts.LineSpectrumPtr* Dereference(LineSpectrumHandle handle) {
            return handle.m_p;
        }
        
        private unsafe void Release() {
            // The null check makes a second Release or Dispose do nothing, because the first call
            // leaves m_p null.
            if (m_p != null) {
                // The spectrum is destroyed through its holder before the holder block itself is
                // deleted, because the holder is still needed to reach the spectrum.
                global::Module1.DestroyLineSpectrum(m_p);
                global::Module1.delete((void*)m_p, 8ul);
            }
            m_p = null;
            // Keeps this handle reachable until the native calls above have returned.
            GC.KeepAlive((object)this);
        }
        
        public void Dispose() {
            Release();
            // Release has already freed the native objects, so the garbage collector is told not
            // to run this object's finalizer.
            GC.SuppressFinalize((object)this);
        }
    }
    
    /// <summary>
    /// The line spectrum handle of a line spectrum view.
    /// </summary>
    public class mj : LineSpectrumHandle {
        /// <summary>
        /// Adds nothing to its base; ownership and release are those of LineSpectrumHandle.
        /// </summary>
        public unsafe mj(NativeLayouts.LineSpectrumPtr* p) : base(p) {
        }
    }
    
    /// <summary>
    /// Owns the holder of a native grid spectrum; disposing it destroys and frees the spectrum.
    /// </summary>
    public class GridSpectrumHandle : IDisposable {
        private unsafe NativeLayouts.GridSpectrumPtr* m_p;
        
        public unsafe GridSpectrumHandle(NativeLayouts.GridSpectrumPtr* p) {
            m_p = p;
        }
        
        private unsafe void Release() {
            // Follows the same pattern as the line spectrum handle: a null check, then the
            // spectrum is destroyed before its holder is deleted.
            if (m_p != null) {
                global::Module1.DestroyGridSpectrum(m_p);
                global::Module1.delete((void*)m_p, 8ul);
            }
            m_p = null;
            GC.KeepAlive((object)this);
        }
        
        public void Dispose() {
            Release();
            GC.SuppressFinalize((object)this);
        }
    }
    
    public partial class GridSpectrumView {
        /// <summary>
        /// The counts, channel by channel, read from the native view.
        /// </summary>
        public virtual unsafe IEnumerator<int> GetEnumerator() {
            // The first eight bytes of the view's holder are read as the address of the native
            // acquisition view; the enumerator keeps only that raw address, not the view itself.
            IEnumerator<int> enumerator = new SydaLia.Net.Edx.l.EnumeratorIdx((SydaLia.EdxAcquisitionView*)*(long*)GridSpectrumViewHandle.Dereference(m_pGridSpectrumView));
            GC.KeepAlive((object)this);
            return enumerator;
        }
    }
    
    public partial class LineSpectrumView {
        public virtual unsafe IEnumerator<int> GetEnumerator() {
            // Works like GridSpectrumView's enumerator, except that the holder is reached through
            // NativeBufferPointer's dereference.
            IEnumerator<int> enumerator = new SydaLia.Net.Edx.k.EnumeratorIdx((SydaLia.EdxAcquisitionView*)*(long*)SydaLia.Net.NativeBufferPointer.op_PointerDereference(m_pLineSpectrumView));
            GC.KeepAlive((object)this);
            return enumerator;
        }
    }
}

namespace SydaLia.Net.Edx.l {
    internal partial class EnumeratorIdx {
        public virtual unsafe int Current {
            get {
                // Reads the count at the current index from native memory on every access; nothing
                // is cached.
                return global::Module1.GetEdxAcquisitionViewCount(m_EdxAcquisitionView, m_Idx);
            }
        }
        
        public virtual unsafe bool MoveNext() {
            // The index is advanced before the bounds check, and the size is queried again on each
            // call. If m_Idx starts at -1 and the view holds 3 channels, MoveNext returns true for
            // indices 0, 1 and 2 and false at 3.
            m_Idx++;
            return m_Idx < global::Module1.GetEdxAcquisitionViewSize(m_EdxAcquisitionView);
        }
    }
}

namespace SydaLia.Net.Edx.k {
    internal partial class EnumeratorIdx {
        public virtual unsafe int Current {
            get {
                return global::Module1.GetEdxAcquisitionViewCount(m_EdxAcquisitionView, m_Idx);
            }
        }
        
        public virtual unsafe bool MoveNext() {
            // Advances the index and checks it against the view's size, like the enumerator in
            // namespace l.
            m_Idx++;
            return m_Idx < global::Module1.GetEdxAcquisitionViewSize(m_EdxAcquisitionView);
        }
    }
}

namespace SydaLia.Net.Edx.q {
    internal partial class EnumeratorIdx {
        public virtual unsafe int Current {
            get {
                return global::Module1.GetEdxAcquisitionViewCount(m_EdxAcquisitionView, m_Idx);
            }
        }
        
        public virtual unsafe bool MoveNext() {
            // Advances the index and checks it against the view's size, like the enumerator in
            // namespace l.
            m_Idx++;
            return m_Idx < global::Module1.GetEdxAcquisitionViewSize(m_EdxAcquisitionView);
        }
    }
}

namespace SydaLia.Net {
    internal partial class ElementEnumerator {
        /// <summary>
        /// The cursor holds the address of the current native element.
        /// </summary>
        public virtual unsafe SydaLia.Net.Edx.Element Current {
            get {
                // The cursor holder is dereferenced to get the current element's native address;
                // the element is then read by value and converted to a managed Element.
                SydaLia.Net.Edx.Element element = global::Module1.FromNative(*(SydaLia.Spectroscopy.Element*)*(long*)NativeOwner.Dereference(m_pIt));
                GC.KeepAlive((object)this);
                return element;
            }
        }
        
        /// <summary>
        /// Moves the cursor one element on; false once it reaches the container's end.
        /// </summary>
        public virtual unsafe bool MoveNext() {
            // Both the cursor and the container's end are passed, so the native side can report
            // when the cursor has reached the end.
            bool more = global::Module1.MoveElementCursor(NativeOwner.Dereference(m_pIt), NativeOwner.Dereference(m_ContainerEnd));
            GC.KeepAlive((object)this);
            return more;
        }
    }
    
    // The release of the handles whose classes hold only their pointer: each native object is
    // deleted through its virtual destructor (flag 1: destroy and free), then the pointer is nulled.
    
    public partial class EventWriterHandle {
        private unsafe void Release() {
            // The null check lets Release run twice without deleting the writer twice.
            if (m_p != null) {
                global::Module1.DeleteEventWriter(m_p, 1u);
            }
            m_p = null;
            GC.KeepAlive((object)this);
        }
    }
    
    public partial class EdxImageHandle {
        private unsafe void Release() {
            if (m_p != null) {
                global::Module1.DeleteEdxImage(m_p, 1u);
            }
            m_p = null;
            GC.KeepAlive((object)this);
        }
    }
    
    public partial class EdxProjectHandle {
        private unsafe void Release() {
            if (m_p != null) {
                global::Module1.DeleteEdxProject(m_p, 1u);
            }
            m_p = null;
            GC.KeepAlive((object)this);
        }
    }
    
    public partial class GridSpectrumViewHandle {
        private unsafe void Release() {
            if (m_p != null) {
                global::Module1.DeleteGridSpectrumView(m_p, 1u);
            }
            m_p = null;
            GC.KeepAlive((object)this);
        }
    }
    
    public partial class NativeBufferPointer {
        private unsafe void DisposeCore() {
            if (m_p != null) {
                global::Module1.DeleteNativeBuffer(m_p, 1u);
            }
            m_p = null;
            GC.KeepAlive((object)this);
        }
    }
    
    public partial class NativeQuantificationOptionsPointer {
        /// <summary>
        /// Like the other releases, this one is idempotent: the second call finds m_p null.
        /// </summary>
        private unsafe void Delete() {
            if (m_p != null) {
                global::Module1.DeleteQuantificationOptions(m_p, 1u);
            }
            m_p = null;
            GC.KeepAlive((object)this);
        }
    }
}

internal partial class Module1 {
    /// <summary>
    /// The 8-byte block is the acquisition's GCHandle slot, the same layout as GcRootEdxAcquisition.
    /// </summary>
    internal static unsafe void FreeEdxAcquisitionHandle(EdxAcquisitionBlock* block) {
        // Casts the block and forwards it to the GcRootEdxAcquisition overload, so both block
        // types are freed the same way.
        FreeEdxAcquisitionHandle((GcRootEdxAcquisition*)block);
    }
}
