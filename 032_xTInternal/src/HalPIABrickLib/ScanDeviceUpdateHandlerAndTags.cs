/*
 * Declares the managed view of a native scan device's change notifications and the data blocks
 * they carry. Native code calls IHalScanDeviceUpdateHandler03 on a COM object that implements it,
 * passing the structs and enums below by value or as plain integers. Each struct uses sequential
 * layout with explicit packing, so field offsets follow declaration order. Reordering fields, enum
 * values or interface methods changes what crosses the boundary.
 */
namespace HalPIABrickLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using RawImageLib;

    /// <summary>
    /// As an IUnknown-based ComImport interface, each method takes a vtable slot in declaration
    /// order. Inserting, removing or reordering methods shifts every later slot, so native calls
    /// would reach the wrong handler. The Guid is the interface identifier used for QueryInterface.
    /// </summary>
    [Guid("6677B1AA-26E7-4FB2-A9C8-89FEC16A7438"), TypeLibType(256), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHalScanDeviceUpdateHandler03
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActiveOutputChanged([In] int nOutputNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnScanModeChanged([In] HalImgDevice03ScanMode enMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnStatusChanged([In] tagHalImgDevice03Status enStatus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActualStatusChanged([In] tagHalImgDevice03ActualStatus enActualStatus);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnScanControlBitsChanged([In] int scanControlBits);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnFlyTimeCorrectionChanged([In] tagHalImgDevice03FlyTimeCorrectionParameters vFlyTimeCorrectionParameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRasterParametersChanged([In] tagHalImgDevice03RasterParameters vRasterParameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRasterRepeatNumberChanged([In] int nRepeatNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnRasterTimeChanged([In] double dFrameTime, [In] double dLineTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActualRasterTimeChanged([In] double dFrameTime, [In] double dLineTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPattennBlockCountChanged([In] int nBlockCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPatternBlockChanged([In] int nBlockIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPatternOffsetChanged([In] int nBlockIndex, [In] int lXoffset, [In] int lYoffset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPatternRepeatNumberChanged([In] int nBlockIndex, [In] int nRepeatNumber);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnProgressChanged(int iteration, double progress, int patternIndex, int patternIteration, double patternProgress);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnPatternStarted([In] int nBlockIndex);
    }

    /// <summary>
    /// Under Pack=4 each field follows the previous one in declaration order, aligned to at most
    /// four bytes; the b-prefixed members are plain 4-byte ints.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagHalImgDevice03AcquisitionDataChangeParameters
    {
        public int nBufferIndex;
        public tagRECT dChangedArea;
        public int bEndOfFrame;
        public int bEndOfRegion;
        public int bError;
        public int bUnderFlow;
        public int bOverFlow;
    }

    /// <summary>
    /// Pack=8 lets the doubles align on eight bytes: the three ints sit at 0, 4 and 8, four padding
    /// bytes follow, dUnderFlowRegion lands at 16 and dOverFlowRegion at 24, for 32 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagHalImgDevice03AcquisitionParameters
    {
        public int nBitDepth;
        public int bPixelAveraging;
        public int nPixelAveragingCount;
        public double dUnderFlowRegion;
        public double dOverFlowRegion;
    }

    /// <summary>
    /// Values are explicit because they arrive as integers through OnActualStatusChanged;
    /// renumbering or inserting a member changes the meaning of what is reported.
    /// </summary>
    public enum tagHalImgDevice03ActualStatus
    {
        enHalImgDevice03ActualStatus_Unknown = 0,
        enHalImgDevice03ActualStatus_Stopped = 1,
        enHalImgDevice03ActualStatus_Paused = 2,
        enHalImgDevice03ActualStatus_Started = 3,
        enHalImgDevice03ActualStatus_Stopping = 4,
        enHalImgDevice03ActualStatus_Pausing = 5,
        enHalImgDevice03ActualStatus_Starting = 6,
        enHalImgDevice03ActualStatus_AutoStopped = 7,
        enHalImgDevice03ActualStatus_MainsLockTimeout = 8
    }

    /// <summary>
    /// Four doubles at offsets 0, 8, 16 and 24, 32 bytes, received by value in
    /// OnFlyTimeCorrectionChanged.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagHalImgDevice03FlyTimeCorrectionParameters
    {
        public double delayBeamBlank;
        public double delayScan;
        public double delayLowerRelativeToUpperScan;
        public double delayAcquisition;
    }

    /// <summary>
    /// Five floats fill offsets 0 to 19, the two bytes sit at 20 and 21, and the size rounds up to
    /// 24 so that consecutive points keep their floats 4-byte aligned.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagHalImgDevice03PatternPoint
    {
        public float dX;
        public float dY;
        public float dX_Aligned;
        public float dY_Aligned;
        public float dDwellTime;
        public byte bBeamBlank;
        public byte bAcquisition;
    }

    /// <summary>
    /// Nested structs are laid out inline, so their sizes fix every later offset;
    /// ScanCompensation's doubles stay 8-byte aligned under Pack=8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagHalImgDevice03RasterParameters
    {
        public double dDwellTime;
        public tagPOINT pointAcqResolution;
        public int nBuffersCount;
        public int nStripeRegionLength;
        public tagRECT rectAcqReducedArea;
        public tagHalImgDevice03ScanCompensationParameters ScanCompensation;
        public tagPOINT pointPreScan;
        public tagPOINT pointAcqWaitTime;
        public tagPOINT pointScanFlyback;
        public tagPOINT pointScanSync;
        public int lineIntegration;
        public int frameInterlace;
    }

    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct tagHalImgDevice03ScanCompensationParameters
    {
        public double dActiveRangeX;
        public double dOffsetX;
        public double dActiveRangeY;
        public double dOffsetY;
    }

    /// <summary>
    /// ContinueToNext has no counterpart in tagHalImgDevice03ActualStatus; these values reach
    /// OnStatusChanged as integers.
    /// </summary>
    public enum tagHalImgDevice03Status
    {
        enHalImgDevice03Status_Unknown = 0,
        enHalImgDevice03Status_Stop = 1,
        enHalImgDevice03Status_Pause = 2,
        enHalImgDevice03Status_Start = 3,
        enHalImgDevice03Status_ContinueToNext = 4
    }

    /// <summary>
    /// Two 4-byte ints, 8 bytes with no padding; it appears inline in the raster parameters, so
    /// changing it moves every field after pointAcqResolution.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct tagPOINT
    {
        public int x;
        public int y;
    }
}
