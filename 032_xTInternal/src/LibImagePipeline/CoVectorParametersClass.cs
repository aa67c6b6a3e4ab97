/*
 * Wraps a COM-creatable coclass for vector pattern scanning. It covers pattern descriptions per
 * scan index and a set of pattern blocks, each with its own length, point data, offset and repeat
 * number. It also covers a whole-pattern repeat count, active and alignment indices, progress, and
 * timing and limit queries. Block data moves as Hal_Pattern_Point values, either by ref to one
 * point or through raw IntPtr buffers owned by the caller. Per-block calls take nBlockIndex, and
 * GetPatternBlockCount reports the active count together with a maximum limit.
 */
namespace LibImagePipeline
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComConversionLoss marks the class as having signature details not fully expressed in managed
    /// types. The IntPtr buffer parameters below carry no element type or length of their own.
    /// </summary>
    [Guid("8E8F8B72-CD62-4B9F-B5FB-051076392879"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ComConversionLoss]
    public class CoVectorParametersClass : IVectorParameters, CoVectorParameters
    {
        /// <summary>
        /// The description is marshaled as a COM interface pointer, so the native side receives a
        /// reference to the caller's object rather than a marshaled copy of its data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPatternDescription([In] int scanIndex, [In, MarshalAs(UnmanagedType.Interface)] SrvPatternDescriptionLib.SrvPatternDescription description);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SrvPatternDescriptionLib.SrvPatternDescription GetPatternDescription([In] int scanIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPatternBlockCount([In] int nBlockCount);
        /// <summary>
        /// Both results arrive through out parameters. nMaximumLimit is the only block-count bound
        /// this class exposes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPatternBlockCount(out int nActiveCount, out int nMaximumLimit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetActivePatternIndex([In] int nActiveIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetActivePatternIndex(out int nActiveIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPatternTotalRepeatCount([In] int nRepeatCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPatternTotalRepeatCount(out int nRepeatCount);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPatternLength([In] int nBlockIndex, [In] int dataLen);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPatternLength([In] int nBlockIndex, out int nDataLen);
        /// <summary>
        /// Only the address of one Hal_Pattern_Point is marshaled, with offset and dataLen as the
        /// only position and size data. Pass ref to an element of a Hal_Pattern_Point array large
        /// enough to cover dataLen from there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPatternBlock([In] int nBlockIndex, [In] int offset, [In] int dataLen, [In] ref Hal_Pattern_Point ppHalImgHwPatternPoint);
        /// <summary>
        /// [Out] on a by-value IntPtr does not make it an out parameter. The pointer value goes in
        /// unchanged and the callee writes through it, so the caller allocates and frees that
        /// memory; only nDataLen comes back as a true out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPatternBlock([In] int nBlockIndex, [In] int offset, out int nDataLen, [Out] IntPtr ppHalImgHwPatternPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPatternOffset([In] int nBlockIndex, [In] int lXoffset, [In] int lYoffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPatternOffset([In] int nBlockIndex, out int lXoffset, out int lYoffset);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPatternRepeatNumber([In] int nBlockIndex, [In] int nRepeatNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPatternRepeatNumber([In] int nBlockIndex, out int nRepeatNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetInitialPatternRepeatNumber([In] int nBlockIndex, [In] int nRepeatNumber);
        /// <summary>
        /// Unlike its setter, which takes nBlockIndex as input, this getter returns nBlockIndex
        /// through an out parameter alongside the repeat number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetInitialPatternRepeatNumber(out int nBlockIndex, out int nRepeatNumber);
        /// <summary>
        /// GetProgress returns its value directly, while GetTotalProgress below delivers its value
        /// through an out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetProgress();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetTotalProgress(out double dProgress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPatternIndex([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPatternIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPatternAlignmentIndex([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPatternAlignmentIndex();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetBlockLength();
        /// <summary>
        /// The callee gets only the raw pointer and nDataLen, so the caller owns the buffer. It
        /// must be large enough for nDataLen and stay valid and unmoved for the call, for example
        /// memory from Marshal.AllocHGlobal freed with Marshal.FreeHGlobal afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetBlock([In] int nDataLen, [Out] IntPtr pHalPointBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetBlock([In] int nDataLen, [In] IntPtr pHalPointBuffer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetAddedPointCount([In] int nDataLen, [In] double dDwellTime, out int nCount, out int nCountX, out int nCountY);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetOffset([In] int nXoffset, [In] int nYoffset);
        /// <summary>
        /// This repeat number takes no block index, unlike SetPatternRepeatNumber, and
        /// SetPatternTotalRepeatCount is yet another separate call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetRepeatNumber([In] int nRepeatNumber);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetRepeatNumber();
        /// <summary>
        /// GetVectorTime, GetDwellTimeRange, GetPitchRange and GetVectorLimits each pair one out
        /// value with a return value of the same type. For the two range calls, the minimum is the
        /// out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetVectorTime(out double dOnePassTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetDwellTimeRange(out double dMinTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern double GetPitchRange(out double dMin);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetVectorLimits(out int nMaximumVectorCount);
        /// <summary>
        /// GetOffset returns nXoffset through its out parameter and a separate int as its return,
        /// unlike SetOffset, which takes X and Y as arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetOffset(out int nXoffset);
    }
}
