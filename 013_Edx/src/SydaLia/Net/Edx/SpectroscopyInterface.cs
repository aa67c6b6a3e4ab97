/*
 * Wraps native spectroscopy objects (line spectra, event writers, EDX acquisitions, images,
 * projects, grid spectrum views and element cursors) so managed callers can own and dispose them.
 * Handle classes hold a raw pointer and free it from both Dispose and their finalizer. The public
 * Edx classes hold those handles and forward property reads and writes to Module1 functions,
 * calling GC.KeepAlive after each native call. Container classes dispose their children first and
 * then their own handles, using nested try/finally so that a throwing step does not skip the later
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia.Net.Edx {
    /// <summary>
    /// Owns a native line spectrum through its handle, together with a memory-pressure scope, and
    /// exposes the calibration values stored in the native object.
    /// </summary>
    public class LineSpectrum : IDisposable {
        /// <summary>
        /// Read-only, so the native object reached through it stays the same for this wrapper's
        /// whole life.
        /// </summary>
        private readonly LineSpectrumHandle m_pLineSpectrum;
        private readonly ScopedMemoryPressure m_memory;
        
        /// <summary>
        /// Reads go through ConstLineRef and writes through LineRef. The KeepAlive after the native
        /// call keeps this wrapper, and the handle it holds, reachable until the call has returned.
        /// </summary>
        public unsafe double Offset {
            get {
                double value__ = global::Module1.GetLineOffset(ConstLineRef());
                GC.KeepAlive((object)this);
                return value__;
            }
            set {
                global::Module1.SetLineOffset(LineRef(), value);
                GC.KeepAlive((object)this);
            }
        }
        
        /// <summary>
        /// Follows the same pattern as Offset, but uses the dispersion getter and setter.
        /// </summary>
        public unsafe double Dispersion {
            get {
                double value__ = global::Module1.GetLineDispersion(ConstLineRef());
                GC.KeepAlive((object)this);
                return value__;
            }
            set {
                global::Module1.SetLineDispersion(LineRef(), value);
                GC.KeepAlive((object)this);
            }
        }
        
        /// <summary>
        /// Unlike Offset and Dispersion, the native side returns the address of the field and the
        /// value is read or written directly through that double pointer. The getter uses the const
        /// field accessor and the setter uses the mutable one.
        /// </summary>
        public unsafe double HighTension {
            get {
                double value__ = *(double*)global::Module1.ConstHighTensionField(ConstLineRef());
                GC.KeepAlive((object)this);
                return value__;
            }
            set {
                *(double*)global::Module1.HighTensionField(LineRef()) = value;
                GC.KeepAlive((object)this);
            }
        }
        
        /// <summary>
        /// Dereference returns the location where the native pointer is stored, and one more
        /// dereference gives the LineSpectrum pointer. The pointer is re-read on every call, so
        /// nothing is cached.
        /// </summary>
        private unsafe SydaLia.Spectroscopy.LineSpectrum* LineRef() {
            SydaLia.Spectroscopy.LineSpectrum* value__ = *(SydaLia.Spectroscopy.LineSpectrum**)LineSpectrumHandle.Dereference(m_pLineSpectrum);
            GC.KeepAlive((object)this);
            return value__;
        }
        
        /// <summary>
        /// Runs the same two-step dereference as LineRef and is used by the property getters.
        /// </summary>
        private unsafe SydaLia.Spectroscopy.LineSpectrum* ConstLineRef() {
            SydaLia.Spectroscopy.LineSpectrum* value__ = *(SydaLia.Spectroscopy.LineSpectrum**)LineSpectrumHandle.Dereference(m_pLineSpectrum);
            GC.KeepAlive((object)this);
            return value__;
        }
        
        /// <summary>
        /// Acts only when disposing is true. The memory scope is released inside try, so the native
        /// handle is disposed in finally even if the scope's Dispose throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ((IDisposable)m_memory).Dispose();
                } finally {
                    ((IDisposable)m_pLineSpectrum).Dispose();
                }
            }
        }
        
        /// <summary>
        /// SuppressFinalize runs after Dispose(true), so if disposal throws, finalization is still
        /// requested.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace SydaLia.Net {
    public partial class EventWriterHandle : IDisposable {
        /// <summary>
        /// The native block owned by this handle, set once by the constructor.
        /// </summary>
        private unsafe NativeLayouts.OpaqueBlock84* m_p;
        
        public unsafe EventWriterHandle(NativeLayouts.OpaqueBlock84* p) {
            m_p = p;
        }
        
        /// <summary>
        /// The finalizer reaches Release through Dispose(false), so the native block is freed even
        /// when Dispose is never called.
        /// </summary>
        ~EventWriterHandle() {
            Dispose(false);
        }
        
        /// <summary>
        /// Returns the stored pointer without handing over ownership; this handle still frees it on
        /// Dispose.
        /// </summary>
        public unsafe NativeLayouts.OpaqueBlock84* GetPointer() {
            return m_p;
        }
        
        /// <summary>
        /// Ignores the disposing flag, because the native memory has to be released on both the
        /// Dispose path and the finalizer path.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            Release();
        }
        
        /// <summary>
        /// SuppressFinalize stops the finalizer from calling Release a second time after an
        /// explicit Dispose.
        /// </summary>
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace SydaLia.Net.Edx {
    /// <summary>
    /// Base for writer types that share one native event writer handle, which derived classes reach
    /// through the protected field.
    /// </summary>
    public abstract class EventWriter : IDisposable {
        protected readonly EventWriterHandle m_pEventWriter;
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ((IDisposable)m_pEventWriter).Dispose();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace SydaLia.Net {
    /// <summary>
    /// Owns a native EDX event acquisition. It is torn down natively and then deleted when
    /// released.
    /// </summary>
    public class EdxAcquisitionHandle : IDisposable {
        private unsafe SydaLia.App.EdxEventAcquisition* m_p;
        
        public unsafe EdxAcquisitionHandle(SydaLia.App.EdxEventAcquisition* p) {
            m_p = p;
        }
        
        ~EdxAcquisitionHandle() {
            Dispose(false);
        }
        
        /// <summary>
        /// A static accessor that returns the raw pointer without changing ownership.
        /// </summary>
        public static unsafe SydaLia.App.EdxEventAcquisition* Target(EdxAcquisitionHandle handle) {
            return handle.m_p;
        }
        
        /// <summary>
        /// The null check makes Release repeatable. The first call destroys the native acquisition,
        /// deletes its memory and clears the field, and any later call finds null and does nothing.
        /// </summary>
        private unsafe void Release() {
            SydaLia.App.EdxEventAcquisition* p = m_p;
            if (p != null) {
                // The native teardown runs before the memory is deleted, so it still works on a
                // live object.
                global::Module1.DestroyEdxEventAcquisition(p);
                global::Module1.delete((void*)p, 8ul);
            }
            // Clearing the field keeps the finalizer or a second Dispose from deleting the same
            // pointer again.
            m_p = null;
            GC.KeepAlive((object)this);
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            Release();
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace SydaLia.Net.Edx {
    /// <summary>
    /// Managed face of a native event acquisition. It publishes synchronisation-lost and failure
    /// notifications as events and disposes its acquisition handle.
    /// </summary>
    public class EdxEventAcquisition : IDisposable {
        
        public delegate void EdxSynchronisationLostHandler();
        
        public delegate void EdxFailureHandler(string failureMessage);
        
        private EdxEventAcquisition.EdxSynchronisationLostHandler _edxSynchronisationLost;
        
        public event EdxEventAcquisition.EdxSynchronisationLostHandler EdxSynchronisationLost {
            // Synchronized locks on this instance, so concurrent subscribers cannot overwrite each
            // other's Delegate.Combine result.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this._edxSynchronisationLost = (EdxEventAcquisition.EdxSynchronisationLostHandler)Delegate.Combine((Delegate)this._edxSynchronisationLost, (Delegate)value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this._edxSynchronisationLost = (EdxEventAcquisition.EdxSynchronisationLostHandler)Delegate.Remove((Delegate)this._edxSynchronisationLost, (Delegate)value);
            }
        }
        
        /// <summary>
        /// Copies the delegate into a local first, so a concurrent remove that empties the field
        /// cannot cause a null invocation between the check and the call.
        /// </summary>
        protected void raise_EdxSynchronisationLost() {
            EdxEventAcquisition.EdxSynchronisationLostHandler eventDelegate = this._edxSynchronisationLost;
            if (eventDelegate != null) {
                eventDelegate.Invoke();
            }
        }
        
        /// <summary>
        /// Backing field for the EdxFailure event. It is null when there are no subscribers.
        /// </summary>
        private EdxEventAcquisition.EdxFailureHandler _edxFailure;
        
        public event EdxEventAcquisition.EdxFailureHandler EdxFailure {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this._edxFailure = (EdxEventAcquisition.EdxFailureHandler)Delegate.Combine((Delegate)this._edxFailure, (Delegate)value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this._edxFailure = (EdxEventAcquisition.EdxFailureHandler)Delegate.Remove((Delegate)this._edxFailure, (Delegate)value);
            }
        }
        
        /// <summary>
        /// Passes the failure message unchanged to every subscriber, using the same local-copy
        /// pattern as the synchronisation-lost raiser.
        /// </summary>
        protected void raise_EdxFailure(string value0) {
            EdxEventAcquisition.EdxFailureHandler eventDelegate = this._edxFailure;
            if (eventDelegate != null) {
                eventDelegate.Invoke(value0);
            }
        }

        /// <summary>
        /// Does the same as raise_EdxSynchronisationLost but is internal, so other types in this
        /// assembly can trigger the event.
        /// </summary>
        internal void OnEdxSynchronisationLost() {
            EdxEventAcquisition.EdxSynchronisationLostHandler eventDelegate = this._edxSynchronisationLost;
            if (eventDelegate != null) {
                eventDelegate.Invoke();
            }
        }

        /// <summary>
        /// Dispose does not dispose this reference; only the acquisition handle is released.
        /// </summary>
        private ISpectrometer m_pSpectrometer;
        private readonly EdxAcquisitionHandle m_pEdxEventAcquisition;
        
        /// <summary>
        /// Releases only the acquisition handle, and only when disposing is true.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                ((IDisposable)m_pEdxEventAcquisition).Dispose();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}

/// <summary>
/// Managed view of an 8-byte native object whose destruction is delegated to
/// FreeEdxAcquisitionHandle.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
[NativeCppClass]
internal struct EdxAcquisitionBlock {
    private long _address;
    
    public static unsafe void DestroyNative(EdxAcquisitionBlock* block) {
        Module1.FreeEdxAcquisitionHandle(block);
    }
}

namespace boost._bi {
    /// <summary>
    /// Has the same size as EdxAcquisitionBlock and is destroyed by reinterpreting its address as
    /// that type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    [NativeCppClass]
    internal struct BiNativeBlock8 {
        private long _address;
        
        public static unsafe void DestroyNative(BiNativeBlock8* block) {
            Module1.FreeEdxAcquisitionHandle((EdxAcquisitionBlock*)block);
        }
    }
}
namespace SydaLia.Net {
    public partial class EdxImageHandle : IDisposable {
        /// <summary>
        /// Owns the native image block that is reached through Dereference.
        /// </summary>
        private unsafe NativeLayouts.OpaqueBlock95* m_p;
        
        public unsafe EdxImageHandle(NativeLayouts.OpaqueBlock95* p) {
            m_p = p;
        }
        
        ~EdxImageHandle() {
            Dispose(false);
        }
        
        /// <summary>
        /// Static accessor for the stored pointer; ownership stays with the handle.
        /// </summary>
        public static unsafe NativeLayouts.OpaqueBlock95* Dereference(EdxImageHandle handle) {
            return handle.m_p;
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            Release();
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace msclr {
    /// <summary>
    /// Holds a managed list of analyses for an EdxImage. Destroy disposes the list object only, not
    /// the analyses in it; EdxImage disposes those itself.
    /// </summary>
    internal class AnalysesListHandle : IDisposable {
        private IList<SydaLia.Net.Edx.Analysis> m_handle;
        
        public AnalysesListHandle(IList<SydaLia.Net.Edx.Analysis> items) {
            m_handle = items;
        }
        
        public IList<SydaLia.Net.Edx.Analysis> GetItems() {
            return m_handle;
        }
        
        /// <summary>
        /// Returns the same list as GetItems and is used where the list is modified, as in Clear.
        /// </summary>
        public IList<SydaLia.Net.Edx.Analysis> Target() {
            return m_handle;
        }
        
        /// <summary>
        /// The as cast yields null for a list type that does not implement IDisposable, and in that
        /// case nothing is disposed.
        /// </summary>
        private void Destroy() {
            IDisposable disposable = m_handle as IDisposable;
            if (disposable != null) {
                disposable.Dispose();
            }
        }
        
        /// <summary>
        /// There is no finalizer, so this runs only from an explicit Dispose.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Destroy();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
    
    /// <summary>
    /// Holds the read-only analyses collection and disposes it only if the object implements
    /// IDisposable.
    /// </summary>
    internal class ReadOnlyAnalysesHandle : IDisposable {
        private ReadOnlyCollection<SydaLia.Net.Edx.Analysis> m_handle;
        
        public ReadOnlyAnalysesHandle(ReadOnlyCollection<SydaLia.Net.Edx.Analysis> items) {
            m_handle = items;
        }
        
        public ReadOnlyCollection<SydaLia.Net.Edx.Analysis> GetItems() {
            return m_handle;
        }
        
        private void Destroy() {
            IDisposable disposable = (object)m_handle as IDisposable;
            if (disposable != null) {
                disposable.Dispose();
            }
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Destroy();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
    
    /// <summary>
    /// Holds the acquisition image of an EdxImage and disposes it through the same IDisposable
    /// check.
    /// </summary>
    internal class AldalixImageHandle : IDisposable {
        private SydaLia.Net.AldalixImage m_handle;
        
        public AldalixImageHandle(SydaLia.Net.AldalixImage image) {
            m_handle = image;
        }
        
        public SydaLia.Net.AldalixImage GetImage() {
            return m_handle;
        }
        
        private void Destroy() {
            IDisposable disposable = (object)m_handle as IDisposable;
            if (disposable != null) {
                disposable.Dispose();
            }
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Destroy();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace SydaLia.Net.Edx {
    /// <summary>
    /// An image with its native handle, a mutable analyses list, a read-only view handed to callers
    /// and the acquisition image. Dispose tears all of them down.
    /// </summary>
    public class EdxImage : IDisposable {
        private readonly EdxImageHandle m_pImage;
        private readonly msclr.AnalysesListHandle m_Analyses;
        private readonly msclr.ReadOnlyAnalysesHandle m_ReadOnlyAnalyses;
        private readonly msclr.AldalixImageHandle m_AldalixImage;
        
        /// <summary>
        /// Callers get the read-only collection, so they cannot add or remove analyses themselves.
        /// </summary>
        public ReadOnlyCollection<Analysis> Analyses {
            get {
                return m_ReadOnlyAnalyses.GetItems();
            }
        }
        
        public AldalixImage Acquisition {
            get {
                return m_AldalixImage.GetImage();
            }
        }
        
        /// <summary>
        /// Disposes each non-null analysis and then clears the list, so it no longer refers to
        /// disposed objects. A null entry is skipped rather than throwing.
        /// </summary>
        private void DisposeImpl() {
            foreach (Analysis analysis in m_Analyses.GetItems()) {
                if (analysis != null) {
                    ((IDisposable)analysis).Dispose();
                }
            }
            m_Analyses.Target().Clear();
        }
        
        /// <summary>
        /// Tears down in a fixed order: the analyses, then the acquisition image, the read-only
        /// handle, the list handle and finally the native image. Each nested finally ensures the
        /// later steps still run if an earlier one throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    DisposeImpl();
                } finally {
                    try {
                        ((IDisposable)m_AldalixImage).Dispose();
                    } finally {
                        try {
                            ((IDisposable)m_ReadOnlyAnalyses).Dispose();
                        } finally {
                            try {
                                ((IDisposable)m_Analyses).Dispose();
                            } finally {
                                ((IDisposable)m_pImage).Dispose();
                            }
                        }
                    }
                }
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace msclr {
    /// <summary>
    /// Owns one EdxMetadata until release() hands it out.
    /// </summary>
    internal class EdxMetadataHandle : IDisposable {
        private SydaLia.Net.Edx.EdxMetadata m_handle;
        
        public EdxMetadataHandle(SydaLia.Net.Edx.EdxMetadata metadata) {
            m_handle = metadata;
        }
        
        public SydaLia.Net.Edx.EdxMetadata Target() {
            return m_handle;
        }
        
        /// <summary>
        /// Transfers ownership to the caller by clearing the field. For example, after release()
        /// returns the metadata, Dispose finds null and leaves that metadata undisposed.
        /// </summary>
        public SydaLia.Net.Edx.EdxMetadata release() {
            SydaLia.Net.Edx.EdxMetadata metadata = m_handle;
            m_handle = null;
            return metadata;
        }
        
        /// <summary>
        /// Disposes only the metadata still held, which after release() is none.
        /// </summary>
        private void Destroy() {
            SydaLia.Net.Edx.EdxMetadata metadata = m_handle;
            if (metadata != null) {
                ((IDisposable)metadata).Dispose();
            }
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Destroy();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace SydaLia.Net {
    public partial class EdxProjectHandle : IDisposable {
        /// <summary>
        /// Owns the native project block that is reached through Dereference.
        /// </summary>
        private unsafe NativeLayouts.OpaqueBlock99* m_p;
        
        public unsafe EdxProjectHandle(NativeLayouts.OpaqueBlock99* p) {
            m_p = p;
        }
        
        ~EdxProjectHandle() {
            Dispose(false);
        }
        
        public static unsafe NativeLayouts.OpaqueBlock99* Dereference(EdxProjectHandle handle) {
            return handle.m_p;
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            Release();
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace msclr {
    /// <summary>
    /// Holds the project's managed image list. Like AnalysesListHandle, it disposes the list object
    /// only, not the images in it.
    /// </summary>
    internal class ImagesListHandle : IDisposable {
        private IList<SydaLia.Net.Edx.EdxImage> m_handle;
        
        public ImagesListHandle(IList<SydaLia.Net.Edx.EdxImage> items) {
            m_handle = items;
        }
        
        public IList<SydaLia.Net.Edx.EdxImage> GetItems() {
            return m_handle;
        }
        
        public IList<SydaLia.Net.Edx.EdxImage> Target() {
            return m_handle;
        }
        
        private void Destroy() {
            IDisposable disposable = m_handle as IDisposable;
            if (disposable != null) {
                disposable.Dispose();
            }
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Destroy();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
    
    /// <summary>
    /// Holds the read-only view of the images and disposes it only if the collection implements
    /// IDisposable.
    /// </summary>
    internal class ReadOnlyImagesHandle : IDisposable {
        private ReadOnlyCollection<SydaLia.Net.Edx.EdxImage> m_handle;
        
        public ReadOnlyImagesHandle(ReadOnlyCollection<SydaLia.Net.Edx.EdxImage> items) {
            m_handle = items;
        }
        
        public ReadOnlyCollection<SydaLia.Net.Edx.EdxImage> GetItems() {
            return m_handle;
        }
        
        private void Destroy() {
            IDisposable disposable = (object)m_handle as IDisposable;
            if (disposable != null) {
                disposable.Dispose();
            }
        }
        
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                Destroy();
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace SydaLia.Net.Edx {
    /// <summary>
    /// A project that owns its images. Disposing it disposes each image, and each image in turn
    /// disposes its analyses.
    /// </summary>
    public class EdxProject : IDisposable {
        private readonly EdxProjectHandle m_pProject;
        private readonly msclr.ImagesListHandle m_Images;
        private readonly msclr.ReadOnlyImagesHandle m_ReadOnlyImages;
        
        public ReadOnlyCollection<EdxImage> Images {
            get {
                return m_ReadOnlyImages.GetItems();
            }
        }

        /// <summary>
        /// Disposes each non-null image and then empties the list, so the project no longer refers
        /// to disposed images.
        /// </summary>
        private void DisposeImpl() {
            foreach (EdxImage image in m_Images.GetItems()) {
                if (image != null) {
                    ((IDisposable)image).Dispose();
                }
            }
            m_Images.Target().Clear();
        }
        
        /// <summary>
        /// Order is images, then read-only handle, then list handle, then native project. The
        /// nested finally blocks keep each later release running if an earlier one throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    DisposeImpl();
                } finally {
                    try {
                        ((IDisposable)m_ReadOnlyImages).Dispose();
                    } finally {
                        try {
                            ((IDisposable)m_Images).Dispose();
                        } finally {
                            ((IDisposable)m_pProject).Dispose();
                        }
                    }
                }
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace SydaLia.Net {
    /// <summary>
    /// Single owner of a native element cursor pointer. Replacement goes through Swap, so the old
    /// pointer is always released by a temporary owner.
    /// </summary>
    public class NativeOwner : IDisposable {
        private unsafe NativeLayouts.ElementCursor* m_p;
        
        public unsafe NativeOwner(NativeLayouts.ElementCursor* p) {
            m_p = p;
        }
        
        /// <summary>
        /// Starts empty; Swap or reset can later give it a pointer.
        /// </summary>
        public unsafe NativeOwner() {
            m_p = null;
        }
        
        ~NativeOwner() {
            Dispose(false);
        }
        
        /// <summary>
        /// Example: this holds A and reset(B) is called. The temporary takes B and Swap leaves this
        /// with B and the temporary with A. Leaving the using block then disposes the temporary,
        /// which deletes A.
        /// </summary>
        public unsafe void reset(NativeLayouts.ElementCursor* p) {
            using (NativeOwner replacement = new NativeOwner(p)) {
                replacement.Swap(this);
            }
        }
        
        /// <summary>
        /// Runs the same swap with an empty temporary, so the old cursor is deleted and this owner
        /// is left holding null.
        /// </summary>
        public void reset() {
            using (NativeOwner replacement = new NativeOwner()) {
                replacement.Swap(this);
            }
        }
        
        /// <summary>
        /// Returns the pointer without giving up ownership.
        /// </summary>
        public unsafe NativeLayouts.ElementCursor* GetPointer() {
            return m_p;
        }
        
        public static unsafe NativeLayouts.ElementCursor* Dereference(NativeOwner owner) {
            return owner.m_p;
        }
        
        /// <summary>
        /// Only exchanges the pointers and frees nothing, which lets the reset methods hand the old
        /// pointer to a temporary owner that will release it.
        /// </summary>
        public unsafe void Swap(NativeOwner other) {
            NativeLayouts.ElementCursor* p = m_p;
            m_p = other.m_p;
            other.m_p = p;
        }
        
        /// <summary>
        /// Deletes whatever pointer is held and clears the field, so later calls pass null.
        /// </summary>
        private unsafe void Release() {
            global::Module1.delete((void*)m_p, 8ul);
            m_p = null;
            GC.KeepAlive((object)this);
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            Release();
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
    
    internal partial class ElementEnumerator : IEnumerator<SydaLia.Net.Edx.Element> {
        /// <summary>
        /// The three owners hold the cursors for the start, the end and the current position of a
        /// native element sequence.
        /// </summary>
        private readonly NativeOwner m_ContainerBegin;
        private readonly NativeOwner m_ContainerEnd;
        private readonly NativeOwner m_pIt;
        
        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }
        
        /// <summary>
        /// Deletes the current-position cursor and leaves m_pIt empty; the begin and end cursors
        /// are left as they are.
        /// </summary>
        public virtual void Reset() {
            m_pIt.reset();
        }
        
        /// <summary>
        /// Releases the current cursor first, then the end cursor and then the begin cursor, with
        /// finally blocks so each one is released even if an earlier release throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ((IDisposable)m_pIt).Dispose();
                } finally {
                    try {
                        ((IDisposable)m_ContainerEnd).Dispose();
                    } finally {
                        ((IDisposable)m_ContainerBegin).Dispose();
                    }
                }
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace NativeLayouts {
    /// <summary>
    /// A 64-byte native layout that is destroyed by treating its address as a StdRecord99.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    [UnsafeValueType]
    [NativeCppClass]
    internal struct NativeBlock64 {
        private long _address;
        
        public static unsafe void DestroyNative(NativeBlock64* block) {
            Module1.DestroyStdRecord((StdRecord99*)block);
        }
    }
}
namespace SydaLia.Net {
    public partial class GridSpectrumViewHandle : IDisposable {
        /// <summary>
        /// Owns the native grid spectrum view block reached through Dereference.
        /// </summary>
        private unsafe NativeLayouts.OpaqueBlock104* m_p;
        
        public unsafe GridSpectrumViewHandle(NativeLayouts.OpaqueBlock104* p) {
            m_p = p;
        }
        
        ~GridSpectrumViewHandle() {
            Dispose(false);
        }
        
        public static unsafe NativeLayouts.OpaqueBlock104* Dereference(GridSpectrumViewHandle handle) {
            return handle.m_p;
        }
        
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            Release();
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace SydaLia.Net.Edx {
    public partial class GridSpectrumView : SpectrumView<int>, IDisposable {
        /// <summary>
        /// The view depends on this grid spectrum handle, and Dispose releases the spectrum after
        /// the view.
        /// </summary>
        private readonly GridSpectrumHandle m_pGridSpectrum;
        private readonly GridSpectrumViewHandle m_pGridSpectrumView;
        
        /// <summary>
        /// The handle's block is read as a long and that value is passed to the native getter or
        /// setter. KeepAlive keeps the handle alive until the call returns.
        /// </summary>
        public virtual unsafe double Offset {
            get {
                double value__ = global::Module1.GetViewOffset(*(long*)GridSpectrumViewHandle.Dereference(m_pGridSpectrumView));
                GC.KeepAlive((object)this);
                return value__;
            }
            set {
                global::Module1.SetViewOffset(*(long*)GridSpectrumViewHandle.Dereference(m_pGridSpectrumView), value);
                GC.KeepAlive((object)this);
            }
        }
        
        /// <summary>
        /// Follows the same access pattern as Offset, but for dispersion.
        /// </summary>
        public virtual unsafe double Dispersion {
            get {
                double value__ = global::Module1.GetViewDispersion(*(long*)GridSpectrumViewHandle.Dereference(m_pGridSpectrumView));
                GC.KeepAlive((object)this);
                return value__;
            }
            set {
                global::Module1.SetViewDispersion(*(long*)GridSpectrumViewHandle.Dereference(m_pGridSpectrumView), value);
                GC.KeepAlive((object)this);
            }
        }
        
        /// <summary>
        /// Routes non-generic enumeration through GetEnumerator, so both kinds of enumeration share
        /// one implementation.
        /// </summary>
        public virtual System.Collections.IEnumerator GetEnumeratorBase() {
            return GetEnumerator();
        }
        
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
            return this.GetEnumeratorBase();
        }
        
        /// <summary>
        /// Disposes the view before the spectrum it refers to. The finally ensures the spectrum
        /// handle is disposed even if the view's Dispose throws.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                try {
                    ((IDisposable)m_pGridSpectrumView).Dispose();
                } finally {
                    ((IDisposable)m_pGridSpectrum).Dispose();
                }
            }
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
namespace NativeLayouts {
    /// <summary>
    /// A 24-byte native layout that is copy-constructed and destroyed through Module1 functions.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    [NativeCppClass]
    internal struct NativeBlock24 {
        private long _address;
        
        /// <summary>
        /// Does nothing when target is null; otherwise it copy-constructs source into target.
        /// </summary>
        public static unsafe void CopyNative(NativeBlock24* target, NativeBlock24* source) {
            if (target != null) {
                Module1.CopyConstructBlock24(target, source);
            }
        }
        
        public static unsafe void DestroyNative(NativeBlock24* block) {
            Module1.DestroyBlock24(block);
        }
    }
}
namespace SydaLia.Net.Edx.l {
    internal partial class EnumeratorIdx : IEnumerator<int> {
        /// <summary>
        /// A borrowed pointer to the acquisition view. Dispose does not free it.
        /// </summary>
        private unsafe SydaLia.EdxAcquisitionView* m_EdxAcquisitionView;
        /// <summary>
        /// A value of -1 means the position before the first element, so MoveNext must be called
        /// before Current is read.
        /// </summary>
        private int m_Idx;
        
        public unsafe EnumeratorIdx(SydaLia.EdxAcquisitionView* edxAcquisitionView) {
            m_EdxAcquisitionView = edxAcquisitionView;
            m_Idx = -1;
        }
        
        object System.Collections.IEnumerator.Current {
            get {
                return Current;
            }
        }
        
        /// <summary>
        /// Returns to the before-first position, so enumeration restarts at index 0 on the next
        /// MoveNext.
        /// </summary>
        public virtual void Reset() {
            m_Idx = -1;
        }
        
        /// <summary>
        /// Nothing to release, because the view pointer is not owned by this enumerator.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) {
        }
        
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
