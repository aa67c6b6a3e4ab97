/*
 * Declares the managed side of a COM imaging library: two transform interfaces, two creatable
 * coclasses, and the enumerations their parameters use. Callers pass RawImageLib.IRawImage2 images
 * into ITransforms or ITransforms2 and get images or arrays back. The runtime forwards every call
 * through COM, so no logic runs here. Member order inside each ComImport interface fixes its
 * vtable slots, and DispIds fix late-bound dispatch, so reordering members or renumbering DispIds
 * breaks callers. Enum values cross COM as plain integers, which is why several names share a
 * value and some values sit in separate bits.
 */
using System;
using System.Runtime.InteropServices;

namespace RIPLLib
{

    /// <summary>
    /// ComImport binds this interface to the COM interface with this Guid. FDual allows calls
    /// through the vtable or through IDispatch by DispId, and FNonExtensible fixes the dispatch set
    /// to these members.
    /// </summary>
    [Guid("69D708E5-4E8A-461B-B368-49F766AD2682")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ITransforms
    {
        /// <summary>
        /// Optional defaults are compiled into the caller. Omitting them sends mode 1
        /// (LogPower_Center0), window 0 (None) and a null area across COM.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020000)]
        RawImageLib.IRawImage2 FFT([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, RIPL_FFT_Mode mode = RIPL_FFT_Mode.RIPL_FFT_Mode_LogPower_Center0, RIPL_FFT_Window window = RIPL_FFT_Window.RIPL_FFT_Window_None, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// When mode is omitted, it is 1 (RIPL_IFFT_Mode_Normalized).
        /// </summary>
        [DispId(0x60020001)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 IFFT([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, RIPL_IFFT_Mode mode = RIPL_IFFT_Mode.RIPL_IFFT_Mode_Normalized, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// This method has no return value, so a caller that wants an image handed back uses
        /// ShuffleQuadsEx below.
        /// </summary>
        [DispId(0x60020002)]
        void ShuffleQuads([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn);
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ShuffleQuadsEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn);
        /// <summary>
        /// The destination comes before the source. Both have the same type, so swapping them still
        /// compiles.
        /// </summary>
        [DispId(0x60020004)]
        void FFTEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIDstImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pISrcImage, RIPL_FFT_Mode mode = RIPL_FFT_Mode.RIPL_FFT_Mode_LogPower_Center0, RIPL_FFT_Window window = RIPL_FFT_Window.RIPL_FFT_Window_None, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null);
        /// <summary>
        /// Threshold defaults to 0, and the last parameter defaults to RIPL_HoughMode_Relative (0).
        /// </summary>
        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Hough([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, int angleSteps, double beginAngle, double endAngle, double Threshold = 0, RIPL_HoughMode __MIDL__ITransforms0000 = RIPL_HoughMode.RIPL_HoughMode_Relative);
    }

    /// <summary>
    /// This interface has its own Guid and does not derive from ITransforms. Its DispIds restart at
    /// 0x60020000, so the same number names a different method: for example, 0x60020001 is IFFT
    /// above but RawFFT here.
    /// </summary>
    [ComImport()]
    [Guid("40A693A0-60D3-4D11-9B20-1D4ABCA8FFB7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ITransforms2
    {
        /// <summary>
        /// Compared with ITransforms.FFT, windowArg (default 0.5) is inserted before pIArea, moving
        /// pIArea from the fourth to the fifth position. Named arguments keep calls correct when
        /// switching between the two interfaces.
        /// </summary>
        [DispId(0x60020000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 FFT([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, RIPL_FFT_Mode mode = RIPL_FFT_Mode.RIPL_FFT_Mode_LogPower_Center0, RIPL_FFT_Window window = RIPL_FFT_Window.RIPL_FFT_Window_None, [In] double windowArg = 0.5, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020001)]
        RawImageLib.IRawImage2 RawFFT([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020002)]
        RawImageLib.IRawImage2 IFFT([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, RIPL_IFFT_Mode mode = RIPL_IFFT_Mode.RIPL_IFFT_Mode_Normalized, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.IRectangle pIArea = null, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020003)]
        RawImageLib.IRawImage2 ShuffleQuads([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        /// <summary>
        /// The input is marshaled as a SafeArray of VT_R8 doubles, while the result is a SafeArray
        /// with VT_DISPATCH elements. That is the same form IFFT1D accepts.
        /// </summary>
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        [DispId(0x60020004)]
        Array FFT1D([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] Array inData);
        [DispId(0x60020005)]
        [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)]
        Array IFFT1D([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_DISPATCH)] Array inData);
        /// <summary>
        /// The signature matches ITransforms.Hough, but the DispId is 0x60020006 instead of
        /// 0x60020005.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x60020006)]
        RawImageLib.IRawImage2 Hough([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIIn, int angleSteps, double beginAngle, double endAngle, double Threshold = 0, RIPL_HoughMode __MIDL__ITransforms20000 = RIPL_HoughMode.RIPL_HoughMode_Relative);
    }

    /// <summary>
    /// With ComImport and FCanCreate, `new RIPL2Class()` makes the runtime create the COM object
    /// registered under this Guid. ClassInterfaceType.None means no class interface is generated,
    /// so members are reached through the implemented interfaces.
    /// </summary>
    [Guid("2ABDAC8B-B157-4AAE-8A79-0CE548A5C780")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class RIPL2Class : IRIPL2, RIPL2
    {
        /// <summary>
        /// extern with no body: the runtime supplies the implementation and forwards the call to
        /// the COM object by this DispId.
        /// </summary>
        [DispId(0x6002000E)]
        public virtual extern void Cancel();
    }

    /// <summary>
    /// This class has the same shape as RIPL2Class but a different Guid, so which COM object gets
    /// created depends on the class chosen.
    /// </summary>
    [Guid("211E573A-7630-42DE-8C8C-D23E8E2DEC52")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class RIPL2NoDispatchClass : IRIPL2, RIPL2NoDispatch
    {
        [DispId(0x6002000E)]
        public virtual extern void Cancel();
    }

    public enum RIPL_AutoThreshold_Method
    {
        RIPL_AutoThreshold_Basic_Global = 0
    }

    public enum RIPL_BoundaryCondition
    {
        RIPL_BoundaryCondition_ConstantValue = 0,
        RIPL_BoundaryCondition_RepeatBorderPixels = 1,
        RIPL_BoundaryCondition_Reflective = 2,
        RIPL_BoundaryCondition_Periodic = 3,
        RIPL_BoundaryCondition_Taper = 4
    }

    /// <summary>
    /// RIPL_NotEqual is 0, while 1, 2 and 4 are separate bits.
    /// </summary>
    public enum RIPL_Compare
    {
        RIPL_NotEqual = 0,
        RIPL_Equal = 1,
        RIPL_Less = 2,
        RIPL_More = 4
    }

    public enum RIPL_Connectedness
    {
        RIPL_4_Connected = 0,
        RIPL_8_Connected = 1
    }

    /// <summary>
    /// Center0 (2), FourierTransformedOutput (4) and SuppressMean (8) are separate bits, so Center0
    /// | SuppressMean = 10 keeps both.
    /// </summary>
    public enum RIPL_CorrelateOptions
    {
        RIPL_CorrelateOptions_None = 0,
        RIPL_CorrelateOptions_MutualCorrelation = 1,
        RIPL_CorrelateOptions_SelfCorrelation = 1,
        RIPL_CorrelateOptions_Center0 = 2,
        RIPL_CorrelateOptions_FourierTransformedOutput = 4,
        RIPL_CorrelateOptions_SuppressMean = 8
    }

    /// <summary>
    /// Values 0 to 5 each pair a scaling with an origin. Raw, LogPower and Power alias 0, 1 and 2,
    /// the same values as Raw_LeftTop0, LogPower_Center0 and Power_Center0. Speed, Memory and
    /// Preserve (256, 512, 1024) lie above the low byte, so they never overlap values 0 to 5; for
    /// example, LogPower_Center0 | Speed = 257.
    /// </summary>
    public enum RIPL_FFT_Mode
    {
        RIPL_FFT_Mode_Raw_LeftTop0 = 0,
        RIPL_FFT_Mode_LogPower_Center0 = 1,
        RIPL_FFT_Mode_Power_Center0 = 2,
        RIPL_FFT_Mode_Raw_Center0 = 3,
        RIPL_FFT_Mode_LogPower_LeftTop0 = 4,
        RIPL_FFT_Mode_Power_LeftTop0 = 5,
        RIPL_FFT_Mode_Raw = 0,
        RIPL_FFT_Mode_LogPower = 1,
        RIPL_FFT_Mode_Power = 2,
        RIPL_FFT_Mode_Speed = 256,
        RIPL_FFT_Mode_Memory = 512,
        RIPL_FFT_Mode_Preserve = 1024
    }

    /// <summary>
    /// Hanning and Hann are both 1, so they are interchangeable on the wire, and ToString on the
    /// value 1 may yield either name.
    /// </summary>
    public enum RIPL_FFT_Window
    {
        RIPL_FFT_Window_None = 0,
        RIPL_FFT_Window_Hann = 1,
        RIPL_FFT_Window_Hamming = 2,
        RIPL_FFT_Window_Bartlett = 3,
        RIPL_FFT_Window_Tukey = 4,
        RIPL_FFT_Window_Hanning = 1
    }

    public enum RIPL_FindLocalMaxima_Ordering
    {
        RIPL_FindLocalMaxima_Ordering_None = 0,
        RIPL_FindLocalMaxima_Ordering_Value = 1,
        RIPL_FindLocalMaxima_Ordering_Scanline = 2
    }

    public enum RIPL_HoughMode
    {
        RIPL_HoughMode_Relative = 0,
        RIPL_HoughMode_Absolute = 1
    }

    /// <summary>
    /// Speed, Memory and Preserve have the same values (256, 512, 1024) as their RIPL_FFT_Mode
    /// counterparts.
    /// </summary>
    public enum RIPL_IFFT_Mode
    {
        RIPL_IFFT_Mode_Raw = 0,
        RIPL_IFFT_Mode_Normalized = 1,
        RIPL_IFFT_Mode_Speed = 256,
        RIPL_IFFT_Mode_Memory = 512,
        RIPL_IFFT_Mode_Preserve = 1024
    }

    /// <summary>
    /// Fast aliases NN (0), and Accurate aliases Resample (2).
    /// </summary>
    public enum RIPL_InterpolationMode
    {
        RIPL_InterpolationMode_NN = 0,
        RIPL_InterpolationMode_Linear = 1,
        RIPL_InterpolationMode_Resample = 2,
        RIPL_InterpolationMode_Fast = 0,
        RIPL_InterpolationMode_Accurate = 2
    }

    public enum RIPL_Offset
    {
        RIPL_Offset_Integer = 0,
        RIPL_Offset_SubPixel = 1
    }

    public enum RIPL_Peak_Algorithm
    {
        RIPL_Peak_Algorithm_Absolute = 0,
        RIPL_Peak_Algorithm_Relative = 1,
        RIPL_Peak_Algorithm_Integrate = 2
    }

    public enum RIPL_RampDirection
    {
        RIPL_RampDirection_TopDown = 0,
        RIPL_RampDirection_LeftRight = 1
    }

    public enum RIPL_RampType
    {
        RIPL_RampType_Linear = 0
    }

    public enum RIPL_RebinMode
    {
        RIPL_RebinMode_Average = 0,
        RIPL_RebinMode_Max = 1,
        RIPL_RebinMode_Min = 2,
        RIPL_RebinMode_LeaveOut = 3
    }

    /// <summary>
    /// The rotations are built from the three base bits: Rotate90 = SwapXY | InvertY = 4 | 2 = 6,
    /// Rotate180 = 1 | 2 = 3, and Rotate270 = 4 | 1 = 5.
    /// </summary>
    public enum RIPL_Reformat_Layout
    {
        RIPL_Reformat_Layout_Default = 0,
        RIPL_Reformat_Layout_InvertX = 1,
        RIPL_Reformat_Layout_InvertY = 2,
        RIPL_Reformat_Layout_SwapXY = 4,
        RIPL_Reformat_Layout_Rotate90 = RIPL_Reformat_Layout_SwapXY | RIPL_Reformat_Layout_InvertY,
        RIPL_Reformat_Layout_Rotate180 = RIPL_Reformat_Layout_InvertX | RIPL_Reformat_Layout_InvertY,
        RIPL_Reformat_Layout_Rotate270 = RIPL_Reformat_Layout_SwapXY | RIPL_Reformat_Layout_InvertX
    }

    public enum RIPL_Rounding
    {
        RIPL_Rounding_Default = 0,
        RIPL_Rounding_Fastest = 1,
        RIPL_Rounding_Wrap = 2,
        RIPL_Rounding_Saturate = 3
    }

    /// <summary>
    /// These bits equal the first three of RIPL_Reformat_Layout. This enum has no rotation names,
    /// but SwapXY | InvertY still gives 6.
    /// </summary>
    public enum RIPL_SafeArray_Layout
    {
        RIPL_SafeArray_Layout_Default = 0,
        RIPL_SafeArray_Layout_InvertX = 1,
        RIPL_SafeArray_Layout_InvertY = 2,
        RIPL_SafeArray_Layout_SwapXY = 4
    }

    public enum RIPL_SpotProfileType
    {
        RIPL_SpotProfileType_Gaussian = 0,
        RIPL_SpotProfileType_Laplace = 1,
        RIPL_SpotProfileType_BesselJ0 = 2,
        RIPL_SpotProfileType_BesselJ1 = 3,
        RIPL_SpotProfileType_Sin2 = 4,
        RIPL_SpotProfileType_Cylinder = 5,
        RIPL_SpotProfileType_GeneralizedGaussian = 6
    }
}
