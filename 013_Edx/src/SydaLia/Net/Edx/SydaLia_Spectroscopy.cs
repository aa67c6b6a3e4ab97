/*
 * Wraps native EDX spectroscopy objects in managed classes, and adds small handle classes that own
 * one managed collection or object each. LineSpectrumView, IdentifiedElement and
 * QuantificationOptions each keep a pointer-holder object (NativeBufferPointer,
 * NativeIdentifiedElementPointer, NativeQuantificationOptionsPointer). Their properties get the
 * raw native pointer from the holder's static op_ function, then either read and write through it
 * or pass a value from it to a Module1 function. Calling Dispose() on a wrapper disposes its
 * holder, and the holder frees the native block through DisposeCore or Delete. The msclr handles
 * let callers take their object back with release() or drop and dispose it with Dispose, while
 * MsaData and the managed QuantificationResult are plain data holders with no native state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SydaLia.Net.Edx
{
    /// <summary>
    /// A view of an EDX line spectrum.
    /// </summary>
    /// <remarks>
    /// The view allows management of the different line spectra associated with an edx acquisition.
    /// </remarks>
    public partial class LineSpectrumView : SpectrumView<int>, System.IDisposable
    {
        /// <summary>
        /// Second owned resource of the view; Dispose(true) disposes it after the view buffer, and
        /// nothing else in this class reads it.
        /// </summary>
        private readonly mj m_pLineSpectrum;
        /// <summary>
        /// Native buffer whose first 64-bit value serves as the view handle for every Module1 call
        /// in Offset and Dispersion, so it must not be disposed while those properties are still in
        /// use.
        /// </summary>
        private readonly SydaLia.Net.NativeBufferPointer m_pLineSpectrumView;
        public virtual unsafe double Offset
        {
            get
            {
                double offset;

                // op_PointerDereference gives the raw buffer address; the cast to long* reads its
                // first 8 bytes as the native view handle, which is passed to the native offset
                // query.
                offset = global::Module1.AldalixEdxLineSpectrumViewGetOffset(*(long*)SydaLia.Net.NativeBufferPointer.op_PointerDereference(m_pLineSpectrumView));

                // Keeps this wrapper reachable until the native call has returned, so the garbage
                // collector cannot treat it as dead while its handle is still being used.
                GC.KeepAlive(this);
                return offset;

            }
            set
            {
                // The new offset goes to the spectrum-view level setter with the same handle the
                // getter reads from the buffer; no range check is done on the managed side.
                global::Module1.AldalixEdxSpectrumViewSetOffset(*(long*)SydaLia.Net.NativeBufferPointer.op_PointerDereference(m_pLineSpectrumView), value);
                GC.KeepAlive(this);
            }
        }
        public virtual unsafe double Dispersion
        {
            get
            {
                double dispersion;

                // Same handle path as Offset: the first long of the buffer names the native view
                // queried for its dispersion.
                dispersion = global::Module1.AldalixEdxSpectrumViewGetDispersion(*(long*)SydaLia.Net.NativeBufferPointer.op_PointerDereference(m_pLineSpectrumView));

                GC.KeepAlive(this);
                return dispersion;

            }
            set
            {
                // The value is passed through unchanged, so any limits on dispersion are those
                // enforced by the native setter.
                global::Module1.AldalixEdxSpectrumViewSetDispersion(*(long*)SydaLia.Net.NativeBufferPointer.op_PointerDereference(m_pLineSpectrumView), value);
                GC.KeepAlive(this);
            }
        }
        /// <summary>
        /// Gets an enumerator for the line spectrum
        /// </summary>
        /// <returns>An enumerator that iterates through the line spectrum indices.</returns>
        public virtual System.Collections.IEnumerator GetEnumeratorBase()
        {
            // Forwards to the typed GetEnumerator available on this class, so the virtual entry
            // point and the typed one yield the same index sequence.
            return GetEnumerator();
        }
        /// <summary>
        /// The explicit non-generic implementation goes through the virtual GetEnumeratorBase, so a
        /// subclass that overrides that one method also changes what a foreach over an IEnumerable
        /// reference sees.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumeratorBase();
        }
        public void NoOp()
        {
        }
        /// <summary>
        /// Releases all unmanaged and managed resources owned by the LineSpectrumView and optionally disposes of the managed resources.
        /// </summary>
        /// <param name="disposing">If <code>true</code>, managed resources should be disposed; otherwise, only unmanaged resources should be released.</param>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // With disposing false, as on a finalizer path, nothing is released here, because the
            // owned objects may already have been finalized by then.
            if (disposing)
            {
                // The try/finally makes sure the line spectrum is disposed even if disposing the
                // view buffer throws. The view is always released first.
                try
                {
                    m_pLineSpectrumView.Dispose();
                }
                finally
                {
                    m_pLineSpectrum.Dispose();
                }
            }
        }
        /// <summary>
        /// Releases the unmanaged and managed resources used by the LineSpectrumView.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed because Dispose(true) has already done all the release
            // work.
            GC.SuppressFinalize(this);
        }
    }
}
namespace SydaLia.Net.Edx.k
{
    /// <summary>
    /// Enumerator to iterate over the indices of an EDX acquisition view.
    /// </summary>
    internal partial class EnumeratorIdx : System.Collections.Generic.IEnumerator<int>
    {
        /// <summary>
        /// Raw pointer to the native acquisition view. The enumerator only stores it and its
        /// Dispose releases nothing, so the caller keeps ownership and must keep the view alive for
        /// the whole enumeration.
        /// </summary>
        private unsafe SydaLia.EdxAcquisitionView* m_EdxAcquisitionView;
        /// <summary>
        /// Current position. -1 means before the first element, which is the state after
        /// construction and after Reset.
        /// </summary>
        private int m_Idx;
        public unsafe EnumeratorIdx(SydaLia.EdxAcquisitionView* edxAcquisitionView)
        {
            m_EdxAcquisitionView = edxAcquisitionView;
            
            // Starts one position before the first index, the standard starting state for a new
            // enumerator.
            m_Idx = -1;
        }
        private void FinalizeNative()
        {
        }
        object System.Collections.IEnumerator.Current
        {
            get
            {
                // Boxes the typed int Current for callers that use the non-generic interface.
                return Current;
            }
        }
        /// <summary>
        /// Reset the internal iterator.
        /// </summary>
        public virtual void Reset()
        {
            // Only the position goes back to -1; the view pointer is kept, so the reset enumerator
            // walks the same view again.
            m_Idx = -1;
        }
        /// <summary>
        /// Releases all unmanaged and managed resources owned by the enumerator and optionally disposes of the managed resources.
        /// </summary>
        /// <param name="disposing">If <code>true</code>, managed resources should be disposed; otherwise, only unmanaged resources should be released.</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        /// <summary>
        /// Releases the unmanaged and managed resources used by the enumerator
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) has nothing to free here, but the standard pattern is kept so that any
            // release added to Dispose(bool) runs on this path.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace SydaLia.Net.Edx.q
{
    /// <summary>
    /// Enumerator to iterate over the indices of an EDX acquisition view.
    /// </summary>
    internal partial class EnumeratorIdx : System.Collections.Generic.IEnumerator<int>
    {
        /// <summary>
        /// Borrowed pointer to the acquisition view; nothing in this enumerator frees it, so the
        /// view must outlive the enumerator.
        /// </summary>
        private unsafe SydaLia.EdxAcquisitionView* m_EdxAcquisitionView;
        /// <summary>
        /// -1 stands for "before the first index"; Reset returns to this value.
        /// </summary>
        private int m_Idx;
        public unsafe EnumeratorIdx(SydaLia.EdxAcquisitionView* edxAcquisitionView)
        {
            m_EdxAcquisitionView = edxAcquisitionView;

            // Same starting state as after Reset, so a new enumerator and a reset one behave
            // alike.
            m_Idx = -1;
        }
        private void FinalizeNative()
        {
        }
        object System.Collections.IEnumerator.Current
        {
            get
            {
                // Non-generic access returns the typed Current as a boxed int.
                return Current;
            }
        }
        /// <summary>
        /// Reset the internal iterator.
        /// </summary>
        public virtual void Reset()
        {
            // Rewinds the position only; the stored view pointer is not touched.
            m_Idx = -1;
        }
        /// <summary>
        /// Releases all unmanaged and managed resources owned by the enumerator and optionally disposes of the managed resources.
        /// </summary>
        /// <param name="disposing">If <code>true</code>, managed resources should be disposed; otherwise, only unmanaged resources should be released.</param>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        /// <summary>
        /// Releases the unmanaged and managed resources used by the enumerator
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace msclr
{
	/// <summary>
	/// Holds one managed EdxEvent array for a scope. release() hands the array back and clears the
	/// field, and Dispose just drops the reference without touching the elements.
	/// </summary>
	[ComVisible(false)]
    internal class EdxEventArrayHandle : System.IDisposable
    {
        private SydaLia.Net.Edx.EdxEvent[] m_handle;
		public EdxEventArrayHandle(SydaLia.Net.Edx.EdxEvent[] _ptr)
        {
            m_handle = _ptr;
        }
        public SydaLia.Net.Edx.EdxEvent[] GetArray()
        {
            return m_handle;
        }
        /// <summary>
        /// Returns the array and sets the field to null, so a later Dispose finds null and does
        /// nothing; call this to keep the array past the handle's life.
        /// </summary>
        public SydaLia.Net.Edx.EdxEvent[] release()
        {
            SydaLia.Net.Edx.EdxEvent[] tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        private void FinalizeNative()
        {
            // Arrays are not disposable, so releasing here only means dropping the reference; the
            // EdxEvent elements themselves are left as they are.
            if (m_handle != null)
            {
                m_handle = null;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            // True until release() or Dispose clears the field, and false from the start if the
            // handle was built with null.
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the explicit Dispose path clears the reference; with disposing false nothing
            // happens.
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Same ownership pattern for a double array: release() returns and clears it, and Dispose only
    /// drops the reference.
    /// </summary>
    [ComVisible(false)]
    internal class DoubleArrayHandle : System.IDisposable
    {
        private double[] m_handle;
        public DoubleArrayHandle(double[] _ptr)
        {
            m_handle = _ptr;
        }
        public double[] GetArray()
        {
            return m_handle;
        }
        /// <summary>
        /// After this call the handle holds null, and both Dispose and valid() treat it as empty.
        /// </summary>
        public double[] release()
        {
            double[] tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        private void FinalizeNative()
        {
            // A double array holds no resources, so dropping the reference is all the cleanup
            // there is.
            if (m_handle != null)
            {
                m_handle = null;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            // Reports whether the handle still holds an array, meaning release() or Dispose has
            // not run and it was not built with null.
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace SydaLia.Net
{
    /// <summary>
    /// A simple encapsulation of a raw pointer as a smart pointer
    /// </summary>
    public partial class NativeBufferPointer : System.IDisposable
    {
        /// <summary>
        /// Raw pointer to a native block; this class stores it unchanged and hands it out through
        /// op_PointerDereference.
        /// </summary>
        private unsafe NativeLayouts.OpaqueBlock106* m_p;
        private void FinalizeNative()
        {
            // Both FinalizeNative and Dispose(bool) end in DisposeCore, so the release logic lives
            // in one place.
            DisposeCore();
        }
        /// <summary>
        /// Releases all unmanaged and managed resources used by this instance and optionally disposes of the managed resources.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // DisposeCore runs whether disposing is true or false, so the native buffer is
            // released on the explicit Dispose path and on the finalizer path alike.
            if (disposing)
            {
                DisposeCore();
                return;
            }
            DisposeCore();
        }
        /// <summary>
        /// Releases all unmanaged and managed resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Takes the pointer as given with no null check; a null pointer is stored and later handed
        /// out unchanged by op_PointerDereference.
        /// </summary>
        public unsafe NativeBufferPointer(NativeLayouts.OpaqueBlock106* p)
        {
            m_p = p;
        }
        [SpecialName]
        public static unsafe NativeLayouts.OpaqueBlock106* op_PointerDereference(NativeBufferPointer sp)
        {
            // Returns the stored pointer as is; callers must not use it after this holder has been
            // disposed.
            return sp.m_p;
        }
    }
}
namespace SydaLia.Net.Edx
{
    /// <summary>
    /// Mutable record of spectrum metadata and the Spectrum itself. Each property is a plain field
    /// with no validation or conversion. Until set, the strings and Spectrum are null, Time is
    /// DateTime.MinValue, and the double and TimeSpan fields are zero.
    /// </summary>
    public class MsaData
    {
        private string m_Version;
        private string m_Title;
        private DateTime m_Time;
        private string m_Owner;
        private string m_SignalType;
        private string m_XLabel;
        private string m_YLabel;
        private double m_HighTension;
        private double m_ElevationAngle;
        private double m_AzimuthAngle;
        /// <summary>
        /// LiveTime and RealTime are stored independently; nothing here requires one to be smaller
        /// than the other.
        /// </summary>
        private TimeSpan m_LiveTime;
        private TimeSpan m_RealTime;
        private string m_DetectorType;
        private double m_Resolution;
        private string m_InstrumentId;
        private double m_SlowPeakingTime;
        private double m_FastPeakingTime;
        private double m_OpticalWorkingDistance;
        private double m_WorkingDistance;
        private double m_SddSurfaceArea;
        private double m_SampleDistance;
        private double m_HolderTiltAngle;
        /// <summary>
        /// Stored by reference: the getter returns the same Spectrum instance that was set, so
        /// changes made to it are visible through this record.
        /// </summary>
        private Spectrum m_Spectrum;
        public string Version
        {
            get
            {
                return m_Version;
            }
            set
            {
                m_Version = value;
            }
        }
        public string Title
        {
            get
            {
                return m_Title;
            }
            set
            {
                m_Title = value;
            }
        }
        public DateTime Time
        {
            get
            {
                return m_Time;
            }
            set
            {
                m_Time = value;
            }
        }
        public string Owner
        {
            get
            {
                return m_Owner;
            }
            set
            {
                m_Owner = value;
            }
        }
        public string SignalType
        {
            get
            {
                return m_SignalType;
            }
            set
            {
                m_SignalType = value;
            }
        }
        public string XLabel
        {
            get
            {
                return m_XLabel;
            }
            set
            {
                m_XLabel = value;
            }
        }
        public string YLabel
        {
            get
            {
                return m_YLabel;
            }
            set
            {
                m_YLabel = value;
            }
        }
        public double HighTension
        {
            get
            {
                return m_HighTension;
            }
            set
            {
                m_HighTension = value;
            }
        }
        public double ElevationAngle
        {
            get
            {
                return m_ElevationAngle;
            }
            set
            {
                m_ElevationAngle = value;
            }
        }
        public double AzimuthAngle
        {
            get
            {
                return m_AzimuthAngle;
            }
            set
            {
                m_AzimuthAngle = value;
            }
        }
        public TimeSpan LiveTime
        {
            get
            {
                return m_LiveTime;
            }
            set
            {
                m_LiveTime = value;
            }
        }
        public TimeSpan RealTime
        {
            get
            {
                return m_RealTime;
            }
            set
            {
                m_RealTime = value;
            }
        }
        public string DetectorType
        {
            get
            {
                return m_DetectorType;
            }
            set
            {
                m_DetectorType = value;
            }
        }
        public double Resolution
        {
            get
            {
                return m_Resolution;
            }
            set
            {
                m_Resolution = value;
            }
        }
        public string InstrumentId
        {
            get
            {
                return m_InstrumentId;
            }
            set
            {
                m_InstrumentId = value;
            }
        }
        public double SlowPeakingTime
        {
            get
            {
                return m_SlowPeakingTime;
            }
            set
            {
                m_SlowPeakingTime = value;
            }
        }
        public double FastPeakingTime
        {
            get
            {
                return m_FastPeakingTime;
            }
            set
            {
                m_FastPeakingTime = value;
            }
        }
        public double OpticalWorkingDistance
        {
            get
            {
                return m_OpticalWorkingDistance;
            }
            set
            {
                m_OpticalWorkingDistance = value;
            }
        }
        public double WorkingDistance
        {
            get
            {
                return m_WorkingDistance;
            }
            set
            {
                m_WorkingDistance = value;
            }
        }
        public double SddSurfaceArea
        {
            get
            {
                return m_SddSurfaceArea;
            }
            set
            {
                m_SddSurfaceArea = value;
            }
        }
        public double SampleDistance
        {
            get
            {
                return m_SampleDistance;
            }
            set
            {
                m_SampleDistance = value;
            }
        }
        public double HolderTiltAngle
        {
            get
            {
                return m_HolderTiltAngle;
            }
            set
            {
                m_HolderTiltAngle = value;
            }
        }
        public Spectrum Spectrum
        {
            get
            {
                return m_Spectrum;
            }
            set
            {
                m_Spectrum = value;
            }
        }
    }
    /// <summary>
    /// Representation of peaks in an identified element.
    ///         
    /// An IdentifiedElement is obtained from an IdentifiedElementCollection.
    /// </summary>
    /// <remarks>
    /// The class supports management of the peaks in an identified element
    /// </remarks>
    public sealed partial class IdentifiedElement : System.IDisposable
    {
        /// <summary>
        /// Owned pointer holder; disposing this element disposes the holder, which deletes the
        /// native IdentifiedElement.
        /// </summary>
        private readonly SydaLia.Net.NativeIdentifiedElementPointer m_pIdentifiedElement;
        /// <summary>
        /// Get the element represented by this IdentifiedElement
        /// </summary>
	    public unsafe Element Element
        {
            get
            {
                Element element;
                // op_MemberSelection gives the native element pointer. Its first int is read, cast
                // to the native Element enum, and turned into the managed Element by
                // Module1.FromNative.
                element = global::Module1.FromNative((SydaLia.Spectroscopy.Element)(*(int*)SydaLia.Net.NativeIdentifiedElementPointer.op_MemberSelection(m_pIdentifiedElement)));

                // Keeps this object, and through it the pointer holder, reachable until the native
                // value has been read and converted.
                GC.KeepAlive(this);
                return element;
            }
        }
        public void NoOp()
        {
        }
        /// <summary>
        /// Releases all unmanaged resources owned by the IdentifiedElement and optionally disposes of the managed resources.
        /// </summary>
        /// <param name="disposing">If <code>true</code>, managed resources should be disposed; otherwise, only unmanaged resources should be released.</param>
        [HandleProcessCorruptedStateExceptions()]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only explicit disposal releases the holder; with disposing false nothing is released
            // here.
            if (disposing)
            {
                m_pIdentifiedElement.Dispose();
            }
        }
        /// <summary>
        /// Releases the unmanaged and managed resources used by the IdentifiedElement
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace SydaLia.Net
{
    /// <summary>
    /// A simple encapsulation of a raw pointer as a smart pointer
    /// </summary>
    public class NativeIdentifiedElementPointer : System.IDisposable
    {
        /// <summary>
        /// Owned native element pointer; Delete frees it and sets the field to null.
        /// </summary>
        private unsafe SydaLia.Spectroscopy.IdentifiedElement* m_p;
        public unsafe NativeIdentifiedElementPointer(SydaLia.Spectroscopy.IdentifiedElement* p)
        {
            m_p = p;
        }
        private void FinalizeNative()
        {
            Delete();
        }
        [SpecialName]
        public static unsafe SydaLia.Spectroscopy.IdentifiedElement* op_MemberSelection(NativeIdentifiedElementPointer sp)
        {
            // op_MemberSelection and op_PointerDereference return the same stored pointer, which
            // is null once Delete has run.
            return sp.m_p;
        }
        [SpecialName]
        public static unsafe SydaLia.Spectroscopy.IdentifiedElement* op_PointerDereference(NativeIdentifiedElementPointer sp)
        {
            return sp.m_p;
        }
        private unsafe void Delete()
        {
            // Frees the native block through Module1.delete.
            global::Module1.delete((void*) m_p, 16ul);
            // Setting the pointer to null makes both accessor functions return null after deletion
            // instead of the freed address.
            m_p = null;
            // Keeps this holder reachable until the delete has finished.
            GC.KeepAlive(this);
        }
        /// <summary>
        /// Releases all unmanaged and managed resources used by this instance and optionally disposes of the managed resources.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Delete runs on both paths, explicit disposal and finalization, so the native element
            // is freed either way.
            if (disposing)
            {
                Delete();
                return;
            }
            Delete();
        }
        /// <summary>
        /// Releases all unmanaged and managed resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// A simple encapsulation of a raw pointer as a smart pointer
    /// </summary>
    public partial class NativeQuantificationOptionsPointer : System.IDisposable
    {
        /// <summary>
        /// Owned pointer to the native quantification options; Delete is the release step on both
        /// disposal paths.
        /// </summary>
        private unsafe SydaLia.Spectroscopy.QuantificationOptions* m_p;
        public unsafe NativeQuantificationOptionsPointer(SydaLia.Spectroscopy.QuantificationOptions* p)
        {
            m_p = p;
        }
        private void FinalizeNative()
        {
            Delete();
        }
        [SpecialName]
        public static unsafe SydaLia.Spectroscopy.QuantificationOptions* op_MemberSelection(NativeQuantificationOptionsPointer sp)
        {
            // Returns the stored pointer with no checks; QuantificationOptions reads and writes
            // its first byte through this.
            return sp.m_p;
        }
        [SpecialName]
        public static unsafe SydaLia.Spectroscopy.QuantificationOptions* op_PointerDereference(NativeQuantificationOptionsPointer sp)
        {
            return sp.m_p;
        }
        /// <summary>
        /// Releases all unmanaged and managed resources used by this instance and optionally disposes of the managed resources.
        /// </summary>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The disposing flag does not change anything here, because Delete is called in both
            // branches.
            if (disposing)
            {
                Delete();
                return;
            }
            Delete();
        }
        /// <summary>
        /// Releases all unmanaged and managed resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace SydaLia.Net.Edx
{
    /// <summary>
    /// Quantification is a part of EDX analysis that provides elemental constituents in a sample.
    /// This class supports options used for computing the quantication of constituents in a sample.
    /// </summary>
    public partial class QuantificationOptions : System.IDisposable
    {
        /// <summary>
        /// Owned holder for the native options block, disposed together with this object.
        /// </summary>
        private readonly SydaLia.Net.NativeQuantificationOptionsPointer m_Data;
        public unsafe bool FitBackground
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // The first byte of the native options block holds the fit-background flag, and
                // any nonzero byte reads as true.
                return *(byte*)SydaLia.Net.NativeQuantificationOptionsPointer.op_MemberSelection(m_Data) != 0;
            }
            // The setter writes a one-byte bool at the same address, storing 1 for true and 0 for
            // false. MarshalAs U1 keeps the value one byte wide across interop.
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                *(bool*)SydaLia.Net.NativeQuantificationOptionsPointer.op_MemberSelection(m_Data) = value;
            }
        }
        public void NoOp()
        {
        }
        /// <summary>
        /// Releases all unmanaged resources owned by the QuantificationOptions and optionally disposes of the managed resources.
        /// </summary>
        /// <param name="disposing">If <code>true</code>, managed resources should be disposed; otherwise, only unmanaged resources should be released.</param>
        [HandleProcessCorruptedStateExceptions()]
        protected virtual  void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Only the explicit Dispose path disposes the options holder.
            if (disposing)
            {
                m_Data.Dispose();
            }
        }
        /// <summary>
        /// Releases the unmanaged and managed resources used by the QuantificationOptions
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Plain holder for quantification output: the constituent list, three spectra and three scalar
    /// values. Each is null or zero until assigned, and nothing here checks that they fit together.
    /// </summary>
    public sealed class QuantificationResult
    {
        private List<AtomicWeightConstituent> m_AtomicWeightConstituent;
        
        private Spectrum m_Background;
        
        private Spectrum m_SumPeaks;
        
        private Spectrum m_Fit;
        private double m_SumPeaksScale;
        private double m_VirtualTilt;
        private double m_MnKaFWHM;
        /// <summary>
        /// The getter returns the stored list itself, so callers that add or remove items change
        /// this result.
        /// </summary>
        public List<AtomicWeightConstituent> AtomicWeightConstituents
        {
            get
            {
                return m_AtomicWeightConstituent;
            }
            set
            {
                m_AtomicWeightConstituent = value;
            }
        }
        public Spectrum Background
        {
            get
            {
                return m_Background;
            }
            set
            {
                m_Background = value;
            }
        }
        public Spectrum SumPeaks
        {
            get
            {
                return m_SumPeaks;
            }
            set
            {
                m_SumPeaks = value;
            }
        }
        public Spectrum Fit
        {
            get
            {
                return m_Fit;
            }
            set
            {
                m_Fit = value;
            }
        }
        public double SumPeaksScale
        {
            get
            {
                return m_SumPeaksScale;
            }
            set
            {
                m_SumPeaksScale = value;
            }
        }
        public double VirtualTilt
        {
            get
            {
                return m_VirtualTilt;
            }
            set
            {
                m_VirtualTilt = value;
            }
        }
        public double MnKaFWHM
        {
            get
            {
                return m_MnKaFWHM;
            }
            set
            {
                m_MnKaFWHM = value;
            }
        }
    }
}
namespace msclr
{
    /// <summary>
    /// Owns one List of AtomicWeightConstituent for a scope. release() gives it up, and Dispose
    /// disposes it only if the object implements IDisposable.
    /// </summary>
    [ComVisible(false)]
    internal class AtomicWeightListHandle : System.IDisposable
    {
        private List<SydaLia.Net.Edx.AtomicWeightConstituent> m_handle;
        public AtomicWeightListHandle(List<SydaLia.Net.Edx.AtomicWeightConstituent> _ptr)
        {
            m_handle = _ptr;
        }
        [SpecialName]
        public List<SydaLia.Net.Edx.AtomicWeightConstituent> op_MemberSelection()
        {
            return m_handle;
        }
        /// <summary>
        /// Hands the list back and clears the field, so a later Dispose leaves the list alone.
        /// </summary>
        public List<SydaLia.Net.Edx.AtomicWeightConstituent> release()
        {
            List<SydaLia.Net.Edx.AtomicWeightConstituent> tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        private void FinalizeNative()
        {
            IDisposable tmp0;
            // The object is tested at run time for IDisposable. A plain List<T> does not implement
            // it, so in that case nothing is done and the list and its items stay usable.
            if (m_handle != null)
            {
                tmp0 = m_handle as IDisposable;
                if (tmp0 != null)
                {
                    tmp0.Dispose();
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            // True while the handle still holds a list.
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
    /// <summary>
    /// Holds a QuantificationResult but never disposes it: FinalizeNative and Dispose(bool) are
    /// empty, so Dispose only suppresses finalization and the result stays usable elsewhere.
    /// </summary>
    [ComVisible(false)]
    internal class QuantificationResultHandle : System.IDisposable
    {
        private SydaLia.Net.Edx.QuantificationResult m_handle;
        public QuantificationResultHandle(SydaLia.Net.Edx.QuantificationResult _ptr)
        {
            m_handle = _ptr;
        }
        [SpecialName]
        public SydaLia.Net.Edx.QuantificationResult op_MemberSelection()
        {
            return m_handle;
        }
        /// <summary>
        /// Returns the result and clears the field; op_MemberSelection and valid() then report
        /// nothing held.
        /// </summary>
        public SydaLia.Net.Edx.QuantificationResult release()
        {
            SydaLia.Net.Edx.QuantificationResult tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        private void FinalizeNative()
        {
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
	/// <summary>
	/// Same list ownership pattern for ElementDescriptor: release() takes the list back, and
	/// Dispose disposes it only when it implements IDisposable.
	/// </summary>
	[ComVisible(false)]
    internal class ElementDescriptorListHandle : System.IDisposable
    {
        private List<SydaLia.Net.Edx.ElementDescriptor> m_handle;
		public ElementDescriptorListHandle(List<SydaLia.Net.Edx.ElementDescriptor> _ptr)
        {
            m_handle = _ptr;
        }
        [SpecialName]
        public List<SydaLia.Net.Edx.ElementDescriptor> op_MemberSelection()
        {
            return m_handle;
        }
        public List<SydaLia.Net.Edx.ElementDescriptor> release()
        {
            List<SydaLia.Net.Edx.ElementDescriptor> tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        /// <summary>
        /// For a plain List&lt;T&gt; the IDisposable test fails, so the descriptors are left
        /// untouched and the field keeps its reference.
        /// </summary>
        private void FinalizeNative()
        {
            IDisposable tmp0;
            if (m_handle != null)
            {
                tmp0 = m_handle as IDisposable;
                if (tmp0 != null)
                {
                    tmp0.Dispose();
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
	/// <summary>
	/// Holds an IdentifiedElement array for a scope; get() reads it, release() takes it back and
	/// clears the field.
	/// </summary>
	[ComVisible(false)]
    internal class IdentifiedElementArrayHandle : System.IDisposable
    {
        private SydaLia.Net.Edx.IdentifiedElement[] m_handle;
		public IdentifiedElementArrayHandle(SydaLia.Net.Edx.IdentifiedElement[] _ptr)
        {
            m_handle = _ptr;
        }
        public SydaLia.Net.Edx.IdentifiedElement[] get()
        {
            return m_handle;
        }
        /// <summary>
        /// After release the caller owns the array and the IdentifiedElement objects in it.
        /// </summary>
        public SydaLia.Net.Edx.IdentifiedElement[] release()
        {
            SydaLia.Net.Edx.IdentifiedElement[] tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        private void FinalizeNative()
        {
            // Only the array reference is dropped. The IdentifiedElement objects are not disposed,
            // so each one still needs its own Dispose to free its native element.
            if (m_handle != null)
            {
                m_handle = null;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
namespace SydaLia.Spectroscopy
{

    /// <summary>
    /// Computed EDX sample composition results.
    /// </summary>
    /// <remarks>
    /// The QuantificationResult structure holds EDX quantification results.
    /// </remarks>
    [StructLayoutAttribute(LayoutKind.Sequential, Size = 768 )]
    [UnsafeValueType()]
    [NativeCppClassAttribute()]
    internal struct QuantificationResult
    {
        /// <summary>
        /// The struct is an opaque 768-byte block set by its StructLayout size. This field is its
        /// only declared member, and managed code here touches the contents only through Copy and
        /// Destroy.
        /// </summary>
        private long padding;
        /// <summary>
        /// Passes both pointers to Module1.QuantificationResultCopy, but only when the first
        /// pointer is non-null. A null first pointer makes the call do nothing, and the second
        /// pointer is not checked here.
        /// </summary>
        [SpecialName]
        public static unsafe void Copy(QuantificationResult* A_0, QuantificationResult* A_1)
		{
            if (A_0 != null)
            {
                Module1.QuantificationResultCopy(A_0, A_1);
            }
		}
        /// <summary>
        /// Forwards the pointer to the native destroy function without a null check.
        /// </summary>
        [SpecialName]
        public static unsafe void Destroy(QuantificationResult* A_0)
		{
            Module1.QuantificationResultDestroy(A_0);
		}
    }
}
namespace SydaLia.Net
{
    internal partial class AldalixEventReceiver
    {
        /// <summary>
        /// Stores the wrapper pointer it is given; nothing in this class frees it, so its lifetime
        /// is up to whoever created the receiver.
        /// </summary>
        private unsafe CliAldalixInterfaceWrapper* m_pAldalix;
        public unsafe AldalixEventReceiver(CliAldalixInterfaceWrapper* pAldalix)
        {
            m_pAldalix = pAldalix;
        }
    }
}
namespace msclr
{
	/// <summary>
	/// Same ownership pattern over an IList of axis positions: Dispose disposes the list only when
	/// the object behind the interface implements IDisposable.
	/// </summary>
	[ComVisible(false)]
    internal class MultiStageAxisPositionListHandle : System.IDisposable
    {
        private IList<SydaLia.Net.MultiStageAxisPosition> m_handle;
		public MultiStageAxisPositionListHandle(IList<SydaLia.Net.MultiStageAxisPosition> _ptr)
        {
            m_handle = _ptr;
        }
        [SpecialName]
        public IList<SydaLia.Net.MultiStageAxisPosition> op_MemberSelection()
        {
            return m_handle;
        }
        /// <summary>
        /// Returns the list and clears the field, so disposing the handle afterwards has no effect
        /// on it.
        /// </summary>
        public IList<SydaLia.Net.MultiStageAxisPosition> release()
        {
            IList<SydaLia.Net.MultiStageAxisPosition> tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        private void FinalizeNative()
        {
            IDisposable tmp0;
            if (m_handle != null)
            {
                // The list is only disposed if the object behind the IList reference implements
                // IDisposable; otherwise it is left as it is.
                tmp0 = m_handle as IDisposable;
                if (tmp0 != null)
                {
                    tmp0.Dispose();
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
	/// <summary>
	/// Holds a DetectorSegment array; release() returns it, and Dispose just drops the reference.
	/// </summary>
	[ComVisible(false)]
    internal class DetectorSegmentArrayHandle : System.IDisposable
    {
        private SydaLia.Types.Aldalix.DetectorSegment[] m_handle;
		public DetectorSegmentArrayHandle(SydaLia.Types.Aldalix.DetectorSegment[] _ptr)
        {
            m_handle = _ptr;
        }
        public SydaLia.Types.Aldalix.DetectorSegment[] GetArray()
        {
            return m_handle;
        }
        public SydaLia.Types.Aldalix.DetectorSegment[] release()
        {
            SydaLia.Types.Aldalix.DetectorSegment[] tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        /// <summary>
        /// The segments in the array are not disposed, only the reference to the array is cleared.
        /// </summary>
        private void FinalizeNative()
        {
            if (m_handle != null)
            {
                m_handle = null;
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
	/// <summary>
	/// Owns one axis-to-double dictionary for a scope, with the same release() and Dispose rules as
	/// the list handles.
	/// </summary>
	[ComVisible(false)]
    internal class MultiStageAxisDoubleDictionaryHandle : System.IDisposable
    {
        private Dictionary<SydaLia.Types.Aldalix.MultiStageAxisId, double> m_handle;
		public MultiStageAxisDoubleDictionaryHandle(Dictionary<SydaLia.Types.Aldalix.MultiStageAxisId, double> _ptr)
        {
            m_handle = _ptr;
        }
        [SpecialName]
        public Dictionary<SydaLia.Types.Aldalix.MultiStageAxisId, double> op_MemberSelection()
        {
            return m_handle;
        }
        public Dictionary<SydaLia.Types.Aldalix.MultiStageAxisId, double> release()
        {
            Dictionary<SydaLia.Types.Aldalix.MultiStageAxisId, double> tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        private void FinalizeNative()
        {
            IDisposable tmp0;
            // Dictionary<TKey,TValue> does not implement IDisposable, so for a plain dictionary
            // this check fails and the entries are left untouched.
            if (m_handle != null)
            {
                tmp0 = m_handle as IDisposable;
                if (tmp0 != null)
                {
                    tmp0.Dispose();
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            return m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
	/// <summary>
	/// Owns one AcquisitionState; Dispose disposes it when it implements IDisposable, and release()
	/// hands it back instead.
	/// </summary>
	[ComVisible(false)]
    internal class AcquisitionStateHandle : System.IDisposable
    {
        private SydaLia.Net.AcquisitionState m_handle;
		public AcquisitionStateHandle(SydaLia.Net.AcquisitionState _ptr)
        {
            m_handle = _ptr;
        }
        [SpecialName]
        public SydaLia.Net.AcquisitionState op_MemberSelection()
        {
            return m_handle;
        }
        public SydaLia.Net.AcquisitionState release()
        {
            SydaLia.Net.AcquisitionState tmp0;

            tmp0 = m_handle;
            m_handle = null;
            return tmp0;
        }
        private void FinalizeNative()
        {
            IDisposable tmp0;
            // The (object) casts turn this into a plain reference test for null that bypasses any
            // == operator AcquisitionState may define.
            if ((object)m_handle != null)
            {
                tmp0 = (object)m_handle as IDisposable;
                if (tmp0 != null)
                {
                    tmp0.Dispose();
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            // Same reference-only null test as in FinalizeNative, so an overloaded == cannot
            // change the result.
            return (object)m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
	/// <summary>
	/// Has no release(): once built, the handle keeps the visitor and disposes it on Dispose(true).
	/// </summary>
	[ComVisible(false)]
    internal class ToCppAnnotationVisitorHandle : System.IDisposable
    {
        private SydaLia.Net.ToCppAnnotationVisitor m_handle;
		public ToCppAnnotationVisitorHandle(SydaLia.Net.ToCppAnnotationVisitor _ptr)
        {
            m_handle = _ptr;
        }
        /// <summary>
        /// GetVisitor and op_MemberSelection return the same reference.
        /// </summary>
        public SydaLia.Net.ToCppAnnotationVisitor GetVisitor()
        {
            return m_handle;
        }
        [SpecialName]
        public SydaLia.Net.ToCppAnnotationVisitor op_MemberSelection()
        {
            return m_handle;
        }
        private void FinalizeNative()
        {
            SydaLia.Net.ToCppAnnotationVisitor tmp0;
            // The visitor is disposed through its IDisposable interface. The field stays set
            // afterwards, so valid() still reports true after disposal.
            if ((object)m_handle != null)
            {
                tmp0 = m_handle;
                if ((object)tmp0 != null)
                {
                    ((IDisposable)tmp0).Dispose();
                }
            }
        }
        [return: MarshalAs(UnmanagedType.U1)]
        private bool valid()
        {
            return (object)m_handle != null;
        }
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                FinalizeNative();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
