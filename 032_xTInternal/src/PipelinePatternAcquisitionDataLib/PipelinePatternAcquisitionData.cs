/*
 * Wraps an unmanaged COM object that holds pattern acquisition buffers so that managed code can
 * use it as pipeline data. Every member is an extern runtime call, so the COM object does all the
 * work and this code only fixes signatures and marshaling. Buffers are configured through
 * SetBuffers, filled through AddRawPatternAcquisitionBuffer and emptied through ClearBuffers.
 * Changes are reported through the NotifyDataChanged overloads and read back through
 * GetChangeInfo. Subscribe and Unsubscribe take IPipelineDataEvents handlers.
 */
namespace PipelinePatternAcquisitionDataLib
{
    using PatternDataLib;
    using PipelineDataLib;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;

    /// <summary>
    /// CoClass names PipelinePatternAcquisitionDataClass as the implementation of this combined
    /// interface, which adds no members of its own.
    /// </summary>
    [Guid("D36FD8E7-5DDC-4D8B-AEED-1E6FFAA5D1EB"), CoClass(typeof(PipelinePatternAcquisitionDataClass))]
    public interface PipelinePatternAcquisitionData : IPipelinePatternAcquisitionData, IPipelinePatternAcquisitionDataInternal, IPipelineData
    {
    }

    /// <summary>
    /// ComImport ties the class to the unmanaged object with this Guid, and ClassInterface None
    /// means callers reach its members only through the interfaces it implements.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D36FD8E7-5DDC-4D8B-AEED-1E6FFAA5D1EB")]
    public class PipelinePatternAcquisitionDataClass : IPipelinePatternAcquisitionData, PipelinePatternAcquisitionData, IPipelinePatternAcquisitionDataInternal, PipelineDataLib.IPipelineData
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddRawPatternAcquisitionBuffer([In, MarshalAs(UnmanagedType.Interface)] PatternDataLib.RawPatternAcquisitionBuffer pIRawPatternAcquisitionBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearBuffers();
        /// <summary>
        /// DispId 1 lets late-bound callers read Datatype by id rather than by name.
        /// </summary>
        [DispId(1)]
        public virtual extern System.Guid Datatype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Returns four values through out parameters in one call rather than through four separate
        /// getters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetChangeInfo(out int pBeginIndex, out int pEndIndex, out int pFrameNumber, out bool pEndOfFrame);
        /// <summary>
        /// The custom marshaler wraps the COM enumerator in a managed IEnumerator, so the object
        /// can be used in foreach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalTypeRef=typeof(EnumeratorToEnumVariantMarshaler))]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// GetReadAccess returns an int, and ReleaseReadAccess takes an int buffer index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetReadAccess();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetWriteAccess([In] int frameNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void NotifyDataChanged([In] int beginIndex, [In] int endIndex, [In] bool endOfFrame);
        /// <summary>
        /// This overload adds a frame number and otherwise has the same parameters as the one
        /// above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void NotifyDataChanged([In] int beginIndex, [In] int endIndex, [In] int frameNumber, [In] bool endOfFrame);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Propagate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReleaseReadAccess([In] int bufferIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReleaseWriteAccess();
        /// <summary>
        /// Count, encoding, bit depth and the sub-pattern collection are all passed together in one
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBuffers([In] int bufferCount, [In] PatternDataLib.PatternAcquisitionBufferEncoding encoding, [In] int bitDepth, [In, MarshalAs(UnmanagedType.Interface)] PatternDataLib.SubPatternCollection pISubPatternCollection);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Subscribe([In, MarshalAs(UnmanagedType.Interface)] PipelineDataLib.IPipelineDataEvents pIHandler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Unsubscribe([In, MarshalAs(UnmanagedType.Interface)] PipelineDataLib.IPipelineDataEvents pIHandler);

        /// <summary>
        /// These explicit implementations are the ones used when the object is called through an
        /// IPipelineData reference instead of through the public virtual members above.
        /// </summary>
        extern System.Guid PipelineDataLib.IPipelineData.Datatype { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void PipelineDataLib.IPipelineData.Subscribe([In, MarshalAs(UnmanagedType.Interface)] PipelineDataLib.IPipelineDataEvents pIHandler);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void PipelineDataLib.IPipelineData.Unsubscribe([In, MarshalAs(UnmanagedType.Interface)] PipelineDataLib.IPipelineDataEvents pIHandler);
    }
}
