/*
 * Declares the managed view of two COM interfaces over an unmanaged image library: IBasicOps2 for
 * operations on IRawImage2 images, and IComplexOps for building and splitting complex-valued
 * images. Each call is forwarded by the runtime to the COM object behind the interface, with
 * images passed as interface pointers and scalar-or-image operands passed as VARIANTs. Every
 * IBasicOps2 method that returns an image also takes an optional trailing output image, while
 * IComplexOps methods take none. Both are ComImport interfaces with no coclass, so an instance is
 * obtained by casting an existing COM object, never by new.
 */
namespace RIPLLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Provides basic arithmetic operations, such as addition and subtraction, on images.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("4DE9554A-19AF-4684-9DBA-E660387F4A07")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IBasicOps2 {
        
        /// <summary>
        /// Member order here must follow the native interface's vtable order, because a ComImport
        /// interface is called by slot position, and DispIds give late-bound callers the same
        /// mapping. Since PreserveSig is absent, a failing HRESULT from the native call is raised
        /// as an exception, and the declared return value comes back through the hidden retval
        /// slot. Operand b is marshalled as a VARIANT. A boxed 5 arrives as a 4-byte integer, 5.0
        /// arrives as a double, and null arrives as an empty VARIANT, so the operand's runtime type
        /// decides what the native side receives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Same calling pattern as Add: pIA goes in as an interface pointer, b goes in as a
        /// VARIANT, and pIOutImg defaults to null when omitted. The result is only the returned
        /// pointer, because pIOutImg is marked In and cannot be replaced through the argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Subtract([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Shares the signature of Subtract and differs from it only in DispId and vtable slot.
        /// Swapping these two declarations would silently route each call to the other native
        /// operation, with no marshalling error to reveal it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ReverseSubtract([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Follows the same operand scheme as Add. b may carry a number or a COM image object
        /// inside the VARIANT, and the marshaller does not check which one the native code accepts.
        /// A mismatch appears only as an exception raised from the native HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Multiply([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Division keeps the Add signature. Whatever the native side does with a zero divisor can
        /// reach managed code only as a returned image or a raised exception, because no status
        /// value is declared.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Divide([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Paired with Divide as ReverseSubtract is paired with Subtract. The two declarations
        /// differ only in slot and DispId, so their relative order must be kept.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ReverseDivide([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Returns nothing, so unlike the arithmetic methods it cannot be chained into another
        /// call. pIRect is optional, and when it is left out null goes across as a null interface
        /// pointer; what that means is decided natively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        void SetTo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CommonImaging.IRectangle pIRect = null);
        
        /// <summary>
        /// Void method taking two images, a position and two doubles fa and fb. pIPos is typed as
        /// the CommonImaging.CoordinateFloat class, not an interface, yet it is still marshalled as
        /// an interface pointer. Passing a managed object that is not a COM wrapper therefore goes
        /// through a COM-callable wrapper.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        void AddOffset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIB, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CommonImaging.CoordinateFloat pIPos, double fa, double fb);
        
        /// <summary>
        /// Integer-position counterpart of AddOffset. It takes ICoordinateInt, adds an optional
        /// pIOut, and returns an image, so it can be chained where AddOffset cannot. fa and fb
        /// cross as plain doubles with no VARIANT conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 AddIntegerOffset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIB, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CommonImaging.ICoordinateInt pIPos, double fa, double fb, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        
        /// <summary>
        /// Shares Add's signature, so b may be a scalar or an image inside the VARIANT. Any
        /// difference from Max comes only from the native slot it reaches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Min([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Declared directly after Min. These two look identical to the marshaller, so only the
        /// declaration order keeps each call on the right native entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743818)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Max([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object b, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Unary form: only the source image and an optional output are passed, with no operand
        /// VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Abs([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// All four threshold arguments are separate VARIANTs, so limits and replacement values may
        /// each be given as different numeric types. For example, lowLimit 10 and highLimit 200.5
        /// arrive as a 4-byte integer and a double. None of the four has a default, so every one
        /// must be supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Threshold([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object lowLimit, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object lowValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object highLimit, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object highValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// low and high default to 0 and 1 and cross as plain doubles. A caller giving only the
        /// image gets the range 0 to 1, and named arguments let pIOutImg be passed while keeping
        /// those defaults.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Normalize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [System.Runtime.InteropServices.InAttribute()] double low = 0, [System.Runtime.InteropServices.InAttribute()] double high = 1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Declares an interface method that takes two images. It neither overrides nor conflicts
        /// with object.Equals(object), because its parameter list differs. The bool result is
        /// marshalled with the COM interop default for Boolean, so it arrives as a VARIANT_BOOL
        /// converted to true or false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        bool Equals([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImgA, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImgB);
        
        /// <summary>
        /// belowValue and aboveValue are required VARIANTs, while method defaults to
        /// RIPL_AutoThreshold_Basic_Global. The enum crosses as its underlying integer, so adding
        /// members to that enum must keep their values in step with the native library.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743823)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 AutoThreshold([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object belowValue, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object aboveValue, [System.Runtime.InteropServices.InAttribute()] RIPLLib.RIPL_AutoThreshold_Method method = RIPLLib.RIPL_AutoThreshold_Method.RIPL_AutoThreshold_Basic_Global, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// imgMargins defaults to 0 and crosses as a 32-bit integer. Omitting it sends exactly 0 to
        /// the native call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743824)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Margins([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [System.Runtime.InteropServices.InAttribute()] int imgMargins = 0, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Takes three required images, base, combine and weight mask, plus the optional output.
        /// All are interface pointers, so a null for any required image is passed through unchecked
        /// to the native side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743825)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Combine([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIBaseImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pICombineImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIWeightMask, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Unary like Abs. Only the source image and an optional output image are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743826)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Exp([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// Same unary shape as Exp. How the native side treats zero or negative pixels can show up
        /// only in the returned image or as a raised exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743827)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Log([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
        
        /// <summary>
        /// weight is a plain double, unlike the VARIANT operands of the arithmetic methods, so it
        /// always arrives as a double whatever numeric type the caller writes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743828)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Modulate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIMask, double weight, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImage = null);
        
        /// <summary>
        /// boundaryCondition and padValue are made optional through OptionalAttribute with
        /// DefaultParameterValue rather than C# default syntax. C# still lets callers omit them.
        /// The defaults are ConstantValue and a boxed integer 0, which arrives natively as a 4-byte
        /// integer VARIANT, not a double. pIExtendedImageDomain has no default and must be
        /// supplied.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743829)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Extend([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] CommonImaging.IRectangle pIExtendedImageDomain, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(RIPLLib.RIPL_BoundaryCondition.RIPL_BoundaryCondition_ConstantValue)] [System.Runtime.InteropServices.InAttribute()] RIPLLib.RIPL_BoundaryCondition boundaryCondition, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(0)] [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object padValue, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOut = null);
        
        /// <summary>
        /// exponent is a plain double. For example, passing 2 sends 2.0, since the int converts
        /// before marshalling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743830)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Power([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, double exponent, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIOutImg = null);
    }

    /// <summary>
    /// Complex-image operations exposed by the same library. The DispIds repeat those of
    /// IBasicOps2, which is valid because each dual interface has its own dispatch table. A caller
    /// must query the COM object for this interface separately.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.GuidAttribute("CC4F3A4C-554A-4AF3-8EF4-16493E345C20")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IComplexOps {
        
        /// <summary>
        /// Builds an image from two VARIANTs, re and im, with no source image or output argument.
        /// The result is only the returned pointer, and a null argument reaches the native side as
        /// an empty VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Create([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object re, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object im);
        
        /// <summary>
        /// Takes one image and returns one image. No output argument exists, so every call yields
        /// whatever object the native side hands back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Real([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        
        /// <summary>
        /// Same shape as Real and declared right after it. Keeping the two in this order keeps each
        /// call on its own native slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Imaginary([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        
        /// <summary>
        /// One image in, one image out, with no options.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Modulus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        
        /// <summary>
        /// Identical in shape to Modulus, so the marshaller cannot tell them apart. Only
        /// declaration order selects the native entry.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 Norm([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        
        /// <summary>
        /// Void counterpart of ConjugateEx. Nothing is returned, so any visible effect must come
        /// through the passed image object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        void Conjugate([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        
        /// <summary>
        /// Returning form of Conjugate. It takes the same single image but hands back an image, so
        /// it can feed straight into another call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 ConjugateEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIImage);
        
        /// <summary>
        /// Void two-image form. As with Conjugate, no image is returned, so the caller sees an
        /// effect only through pIA or pIB.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        void MultiplyCC([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIB);
        
        /// <summary>
        /// Returning form of MultiplyCC with the same two required image arguments. It must stay
        /// after MultiplyCC to match the native vtable order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743816)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        RawImageLib.IRawImage2 MultiplyCCEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIA, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] RawImageLib.IRawImage2 pIB);
    }
}
