/*
 * Declares the fixed-layout pattern point records shared with native code, the COM wrappers for
 * point lists, and the pipeline data interfaces for pattern acquisition. The structs are
 * blittable, so their field order and packing decide the bytes the native side reads. The enums
 * give position and dwell-time limits and single-bit flags. The pipeline interfaces pair Subscribe
 * with an IPipelineDataEvents callback, and the acquisition interface builds on IPipelineData with
 * buffer setup, read and write access, and change notification.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using PipelineDataLib;
using PipelinePatternAcquisitionDataLib;
using PatternDataLib;

namespace PatternDataLib
{
    [TypeLibType(2)]
    [Guid("AD48CD07-99DE-4F4E-A315-14A5BFEC820E")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComConversionLoss]
    public class PatternPointListAccessClass : IPatternPointListAccess, PatternPointListAccess
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetPatternPointRange([In] int beginIndex, [In] int endIndex, [Out] IntPtr ppBegin, [Out] IntPtr ppEnd);
    }

    /// <summary>
    /// Pack 4 layout puts index at offset 0, dwellTime at 4, bits at 6 and reserved at 7, for 8
    /// bytes in total; reordering or retyping a field breaks the match with the native record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct PatternPointModification
    {
        public uint index;
        public ushort dwellTime;
        public byte bits;
        public byte reserved;
    }

    [Guid("AC23AB1E-E972-41AD-A528-E5C05A6E8873")]
    [ComImport]
    [TypeLibType(2)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PatternPointListClass : IPatternPointList, PatternPointList
    {
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Allocate([In] int Count);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PatternPointListAccess GetAccess();
    }

    /// <summary>
    /// Pack 2 layout puts x at 0, y at 2, dwellTime at 4, bits at 6 and reserved at 7, for 8 bytes
    /// in total, so n points in an array take 8 times n bytes, e.g. 100 points take 800.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 2)]
    public struct PatternPoint
    {
        public ushort x;
        public ushort y;
        public ushort dwellTime;
        public byte bits;
        public byte reserved;
    }

    /// <summary>
    /// Positions span the full ushort range, while dwell time starts at 1, so a dwellTime of 0
    /// falls outside these limits; nothing in these declarations checks a value against them.
    /// </summary>
    public enum PatternPointLimits
    {
        PatternPointLimits_MinPosition = 0,
        PatternPointLimits_MaxPosition = 65535,
        PatternPointLimits_MinDwellTime = 1,
        PatternPointLimits_MaxDwellTime = 65535
    }

    /// <summary>
    /// Each flag is a single bit from bit 0 to bit 7, so the flags fit in a byte and combine with
    /// OR; e.g. AcqEnabled | BeamBlank | Wait = 1 + 2 + 128 = 131.
    /// </summary>
    public enum PatternPointMask
    {
        PatternPointMask_AcqEnabled = 1,
        PatternPointMask_BeamBlank = 2,
        PatternPointMask_Reserved1 = 4,
        PatternPointMask_Reserved2 = 8,
        PatternPointMask_Reserved3 = 16,
        PatternPointMask_Reserved4 = 32,
        PatternPointMask_Reserved5 = 64,
        PatternPointMask_Wait = 128
    }
}

namespace PipelineDataLib
{
    /// <summary>
    /// Callback interface that the subscriber implements and passes to Subscribe; because it is
    /// IUnknown-based, its three methods bind to native slots in declaration order.
    /// </summary>
    [TypeLibType(384)]
    [Guid("FBCD4646-765F-4772-BD84-08FF0D433F72")]
    [InterfaceType(1)]
    [ComImport]
    public interface IPipelineDataEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDataChanged([In] int pipelineDataIndex, [In] int bufferIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisconnectBuffers([In] int pipelineDataIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectBuffers([In] int pipelineDataIndex);
    }

    [TypeLibType(384)]
    [Guid("7AA45309-8DF2-44B0-B3F8-8197C35B8A1D")]
    [ComImport]
    [InterfaceType(1)]
    public interface IPipelineData
    {
        [DispId(1)]
        Guid Datatype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Subscribe([In] [MarshalAs(UnmanagedType.Interface)] IPipelineDataEvents pIHandler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unsubscribe([In] [MarshalAs(UnmanagedType.Interface)] IPipelineDataEvents pIHandler);
    }
}

namespace PipelinePatternAcquisitionDataLib
{
    [TypeLibType(384)]
    [Guid("F27128BE-01FA-48D1-838E-14561119254E")]
    [ComImport]
    [InterfaceType(1)]
    public interface IPipelinePatternAcquisitionData : IPipelineData
    {
        /// <summary>
        /// An IUnknown-based interface does not pick up its base's vtable slots through interop, so
        /// Datatype, Subscribe and Unsubscribe are declared again, first and in the base's order;
        /// removing or moving them shifts every later method onto the wrong slot.
        /// </summary>
        [DispId(1)]
        new Guid Datatype
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Subscribe([In] [MarshalAs(UnmanagedType.Interface)] IPipelineDataEvents pIHandler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Unsubscribe([In] [MarshalAs(UnmanagedType.Interface)] IPipelineDataEvents pIHandler);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Takes the same encoding, bit depth and sub-pattern collection as the factory's
        /// CreateBuffer, plus a bufferCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetBuffers([In] int bufferCount, [In] PatternAcquisitionBufferEncoding encoding, [In] int bitDepth, [In] [MarshalAs(UnmanagedType.Interface)] SubPatternCollection pISubPatternCollection);
        /// <summary>
        /// GetReadAccess returns an int and ReleaseReadAccess takes a bufferIndex, while
        /// GetWriteAccess takes a frameNumber and ReleaseWriteAccess takes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetReadAccess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseReadAccess([In] int bufferIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetWriteAccess([In] int frameNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseWriteAccess();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyDataChanged([In] int beginIndex, [In] int endIndex, [In] bool endOfFrame);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearBuffers();
        /// <summary>
        /// Its four out values match the types and order of the internal NotifyDataChanged's
        /// parameters: begin index, end index, frame number and end-of-frame flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetChangeInfo(out int pBeginIndex, out int pEndIndex, out int pFrameNumber, out bool pEndOfFrame);
    }

    /// <summary>
    /// Internal counterpart whose NotifyDataChanged adds a frameNumber that the public version
    /// lacks.
    /// </summary>
    [TypeLibType(384)]
    [Guid("C9DBC1F1-3FB2-4FF1-BB0D-A357EFA7EE86")]
    [InterfaceType(1)]
    [ComImport]
    public interface IPipelinePatternAcquisitionDataInternal
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddRawPatternAcquisitionBuffer([In] [MarshalAs(UnmanagedType.Interface)] RawPatternAcquisitionBuffer pIRawPatternAcquisitionBuffer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Propagate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void NotifyDataChanged([In] int beginIndex, [In] int endIndex, [In] int frameNumber, [In] bool endOfFrame);
    }
}
