/*
 * Declares two dual COM interfaces through which .NET code calls image filters that a native
 * component runs on RawImageLib.IRawImage2 images. No managed logic runs here: the interop runtime
 * marshals each argument as its attributes say and forwards the call. IFilters is the smaller set,
 * and all of its members except Gauss return an image. IFilters2 is the broader set, where most
 * members also take an optional pIOut image as their last argument.
 */
using System.Runtime.InteropServices;

namespace RIPLLib
{
    /// <summary>
    /// The Guid must match the interface identifier the component exposes, or casting a COM object
    /// to IFilters fails at run time. Because this is a ComImport interface, declaration order
    /// fixes the vtable slots, so inserting or reordering members sends every later call to the
    /// wrong native method.
    /// </summary>
    [ComImport,     
    Guid("C5C4F3F9-F3F1-4257-8D29-C872ACA65E99"),
    TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IFilters
    {
        /// <summary>
        /// This is the only member of IFilters that returns void, so no image comes back from it.
        /// GaussEx takes the same inputs and returns an IRawImage2.
        /// </summary>
        [DispId(1610743808)]
        void Gauss([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double sigma);

        /// <summary>
        /// The returned interface pointer reaches managed code as a runtime callable wrapper around
        /// the component's object.
        /// </summary>
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 GaussEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double sigma);

        /// <summary>
        /// MedianEx, MinEx, MaxEx and AverageEx share this shape. Nothing on the managed side
        /// checks kernelWidth or kernelHeight, so zero or negative sizes reach the component
        /// unchanged.
        /// </summary>
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 MedianEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int kernelWidth, int kernelHeight);

        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 MinEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int kernelWidth, int kernelHeight);

        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 MaxEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int kernelWidth, int kernelHeight);

        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 AverageEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int kernelWidth, int kernelHeight);

        /// <summary>
        /// The kernel is marshalled as a SAFEARRAY of VT_R8, so it should be a double array. kx and
        /// ky travel separately as plain ints.
        /// </summary>
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ConvolveEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_R8)] System.Array kernel, int kx, int ky);

        /// <summary>
        /// No kernel or size parameters are passed here, only the image.
        /// </summary>
        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 SobelEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
    }

    /// <summary>
    /// IFilters2 has its own Guid, and its DispIds restart at the same base value. For example,
    /// 1610743810 names MedianEx in IFilters but Min here, so DispIds cannot be reused across the
    /// two interfaces.
    /// </summary>
    [ComImport, 
    Guid("0E810E68-F62A-41C1-BA9B-9A3B4E156DE7"),
    TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)]
    public interface IFilters2
    {
        /// <summary>
        /// The default of null for pIOut is compiled into each call site, so omitting it sends a
        /// null interface pointer. Whatever happens with null versus a supplied image is decided by
        /// the component.
        /// </summary>
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Gauss([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double sigma, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// Min, Max and Average below repeat this image, kernel size and pIOut shape.
        /// </summary>
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Median([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int kernelWidth, int kernelHeight, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Min([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int kernelWidth, int kernelHeight, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Max([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int kernelWidth, int kernelHeight, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Average([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int kernelWidth, int kernelHeight, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// Unlike ConvolveEx, the kernel is an object marshalled as a VARIANT, so its element type
        /// is not fixed by the declaration. A double[] arrives as a SAFEARRAY of doubles and an
        /// int[] as one of ints.
        /// </summary>
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Convolve([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Struct)] object kernel, int kx, int ky, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// Like Prewitt and the two window functions below, this takes only the source image and an
        /// optional pIOut.
        /// </summary>
        [DispId(1610743814)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Sobel([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743815)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Prewitt([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743816)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 HanningWindow([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743817)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 HammingWindow([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// pIOut has no default here, so it must be supplied before the optional pIDstPoint, Value
        /// and maxWidth. Those default to null, 0 and 0.
        /// </summary>
        [DispId(1610743818)]
        void Taper([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinateInt pIDstPoint = null, [In] double Value = 0, [In] int maxWidth = 0);

        /// <summary>
        /// Instead of an output image, this takes width and height and returns the result. Its
        /// trailing optional arguments keep the same defaults as Taper.
        /// </summary>
        [DispId(1610743819)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 TaperEx([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int width, int height, [In, MarshalAs(UnmanagedType.Interface)] CommonImaging.ICoordinateInt pIDstPoint = null, [In] double Value = 0, [In] int maxWidth = 0);

        /// <summary>
        /// sigma is passed as a double with no managed validation, and the same holds for
        /// LaplacianGaussian and SDGDGaussian.
        /// </summary>
        [DispId(1610743820)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 GaussDerivative([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double sigma, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743821)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 LaplacianGaussian([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double sigma, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743822)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 SDGDGaussian([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double sigma, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// This is the only derivative filter here without a sigma parameter.
        /// </summary>
        [DispId(1610743823)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Derivative([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// Both sigmas are doubles, so swapping sigma_dist and sigma_brightness still compiles but
        /// changes the filter silently.
        /// </summary>
        [DispId(1610743824)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Bilateral([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] double sigma_dist, [In] double sigma_brightness, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// windowSize and kernelSize are adjacent ints, so they can be swapped unnoticed in the
        /// same way.
        /// </summary>
        [DispId(1610743825)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 NonLocalMeans([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] int windowSize, [In] int kernelSize, [In] double sigma_brightness, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743826)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ThresholdCorrection([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] int kernelSize, [In] double correction, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// order and frequency are both doubles, and positional calls must keep them in this order.
        /// The same applies to HighPass.
        /// </summary>
        [DispId(1610743827)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 LowPass([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double order, double frequency, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743828)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 HighPass([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double order, double frequency, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// The four doubles run as low order and frequency first, then high order and frequency.
        /// BandStop uses the same order.
        /// </summary>
        [DispId(1610743829)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 BandPass([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double orderLow, double freqLow, double orderHigh, double freqHigh, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        [DispId(1610743830)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 BandStop([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, double orderLow, double freqLow, double orderHigh, double freqHigh, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// Kernel size is passed as separate width and height ints, as in Median.
        /// </summary>
        [DispId(1610743831)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Kuwahara([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, int kernelWidth, int kernelHeight, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// pIOut comes after options and boundaryCondition. To set it while keeping their defaults
        /// of 0 and Periodic, pass it as a named argument.
        /// </summary>
        [DispId(1610743832)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 CrossCorrelate([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage1, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage2, [In] uint options = 0, [In] RIPLLib.RIPL_BoundaryCondition boundaryCondition = RIPL_BoundaryCondition.RIPL_BoundaryCondition_Periodic, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);

        /// <summary>
        /// This has the same trailing arguments as CrossCorrelate but takes a single source image.
        /// </summary>
        [DispId(1610743833)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 AutoCorrelate([In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] uint options = 0, [In] RIPLLib.RIPL_BoundaryCondition boundaryCondition = RIPL_BoundaryCondition.RIPL_BoundaryCondition_Periodic, [In, MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
    }
}
