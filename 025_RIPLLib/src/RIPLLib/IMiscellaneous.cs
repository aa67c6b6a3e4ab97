/*
 * Declares a COM interface of utility operations: creating image descriptors, images and
 * processing sequences, matching a template, generating a spot profile image, fitting a profile to
 * get IErfParameters, and generating a ramp for a supplied image. All members are dispatched by
 * the runtime to the native object. GenerateRamp is the only member with an optional argument.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RIPLLib
{
    // Define the IMiscellaneous interface
    [ComImport]
    [Guid("E551D6AF-341B-4194-B09B-73A0F5CA666E")]
    [TypeLibType((short)4288)]
    public interface IMiscellaneous
    {
        /// <summary>
        /// CreateDescriptor and CreateImage take the same four arguments (width, height, bits and a
        /// RawImageEncoding tagged with its type-library alias). They differ only in returning a
        /// RawImageDescriptor2 or an IRawImage2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743808)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.RawImageDescriptor2 CreateDescriptor([In] int width, [In] int height, [In] int bits, [In][ComAliasName("RawImageLib.RawImageEncoding")] RawImageLib.RawImageEncoding encoding);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743809)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 CreateImage([In] int width, [In] int height, [In] int bits, [In][ComAliasName("RawImageLib.RawImageEncoding")] RawImageLib.RawImageEncoding encoding);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743810)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RIPLLib.IProcessingSequence CreateSequence();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 MatchTemplate([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pITemplate);
        /// <summary>
        /// CreateSpotProfile has nine required positional arguments and none has a default. Among
        /// them are centralPeak before kernelType, sigma and alpha after it, and a bool Normalize
        /// in last place.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743812)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RawImageLib.IRawImage2 CreateSpotProfile([In] int width, [In] int height, [In][MarshalAs(UnmanagedType.Interface)] CommonImaging.CoordinateFloat pCenter, [In] int kernelSize, [In] double centralPeak, [In] RIPLLib.RIPL_SpotProfileType kernelType, [In] double sigma, [In] double alpha, [In] bool Normalize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743813)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RIPLLib.IErfParameters FitErf([In][MarshalAs(UnmanagedType.Interface)] CommonImaging.Profile pIProfile, [In] double b, [In] double h, [In] double m, [In] double sigma);
        /// <summary>
        /// GenerateRamp is the only void member, so it returns no image. rampType may be omitted,
        /// and it then takes the value RIPL_RampType_Linear.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1610743814)]
        void GenerateRamp([In][MarshalAs(UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [In] int startPosition, [In] double startValue, [In] int endPosition, [In] double endValue, [In] RIPLLib.RIPL_RampDirection direction, [In] RIPLLib.RIPL_RampType rampType = RIPLLib.RIPL_RampType.RIPL_RampType_Linear);
    }
}
