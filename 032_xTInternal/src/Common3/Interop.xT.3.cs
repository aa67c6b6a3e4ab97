/*
 * Declares managed wrappers for seven COM classes that model a controllable item whose value is a
 * single double, a vector of doubles or a vector of bytes, in plain, CP or FCL forms. Creating one
 * with new makes the runtime instantiate the COM class named by its Guid attribute. Every extern
 * method has no managed body, and the runtime forwards each call to the matching interface method
 * on that COM object. Scalar classes pass values directly, while vector classes pass a size plus a
 * ref to the first element of a caller-owned buffer. The four CP and FCL classes implement an
 * _Event interface matching the event interface named in their ComSourceInterfaces attribute; the
 * other three list the FCL sink interface and expose its four methods as ordinary calls.
 */
namespace Common3 {
    using System.Runtime.CompilerServices;
    using xTInternal;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("0DAD0FB2-D03A-11D4-A7D3-00C04F9D47EF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common3.IRendarioControlItemCPEvents\0")]
    public partial class CoRendarioFloatControlItemCPClass : IRendarioFloatControlItem3, CoRendarioFloatControlItemCP, IRendarioControlItemCPEvents_Event, IRendarioControlItem3, IRendarioControlItemString {
        
        /// <summary>
        /// The call goes to the COM object created from this class's Guid, through whichever listed
        /// interface declares SetTargetValue. Style and Value are passed by value. PreserveSig is
        /// not set, so a failing HRESULT from the native side is raised as a managed exception
        /// instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetTargetValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] double Value) ;
        
        /// <summary>
        /// Without PreserveSig, the native method's trailing out double becomes this return value.
        /// The Type argument picks which value is read, and its choices are fixed by
        /// enumRendarioCIValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double GetValue([System.Runtime.InteropServices.In()] enumRendarioCIValue Type) ;
        
        /// <summary>
        /// Both limits come back from one native call as two out doubles, selected by the
        /// enumRendarioCILimits value. If the native call fails, the exception is thrown before the
        /// caller can use either out value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetLimits([System.Runtime.InteropServices.In()] enumRendarioCILimits Type, [System.Runtime.InteropServices.Out()] out double pMinimum, [System.Runtime.InteropServices.Out()] out double pMaximum) ;
        
        /// <summary>
        /// The sensitivity comes back as a plain double with no arguments, taken from the native
        /// out parameter in the same way as GetValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double GetControlSensitivity() ;
        
        /// <summary>
        /// Takes no arguments and returns nothing but the HRESULT, so the only managed sign of
        /// failure is an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void StopChange() ;
        
        /// <summary>
        /// The marshaller copies the native BSTR into a managed string and frees it, so the caller
        /// has nothing to release. A null BSTR arrives as null, not as an empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetName() ;
        
/// <summary>
/// Returned as a raw int with no MarshalAs, so no boolean conversion is applied and callers test
/// the number themselves.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int IsControllable() ;

/// <summary>
/// Read as a bare double. Its unit comes from the native side, not from this declaration.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double ExpectedChangeTime() ;

/// <summary>
/// Uses the same BSTR handling as GetName, but it is a separate native call and can return
/// different text.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetFullName() ;

/// <summary>
/// Together with SetStringValue, this is the IRendarioControlItemString side of the class, the
/// string form next to the numeric GetValue and SetTargetValue.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetStringValue() ;

/// <summary>
/// The managed string is copied into a new BSTR for the duration of the call and freed afterwards,
/// and null is sent as a null BSTR. Style takes the same enumRendarioCISetStyle values as
/// SetTargetValue.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetStringValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;
    }
    
    /// <summary>
    /// Plain float item. Its ComSourceInterfaces attribute names the CP events interface, but it
    /// implements no _Event interface, so no .NET events are declared on it. Instead it lists
    /// IRendarioControlItemFCLEvents and exposes that interface's four methods as members.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FB75FC22-D032-11D4-A7D3-00C04F9D47EF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common3.IRendarioControlItemCPEvents\0")]
    public class CoRendarioFloatControlItemClass : IRendarioFloatControlItem3, CoRendarioFloatControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents {
        
        /// <summary>
        /// Has the same signature as the CP class's SetTargetValue. Both classes implement
        /// IRendarioFloatControlItem3, so code written against that interface accepts an instance
        /// of either.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetTargetValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] double Value) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double GetValue([System.Runtime.InteropServices.In()] enumRendarioCIValue Type) ;
        
        /// <summary>
        /// Returns the pair selected by the enumRendarioCILimits value through two out doubles in
        /// one native call, as in the CP class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetLimits([System.Runtime.InteropServices.In()] enumRendarioCILimits Type, [System.Runtime.InteropServices.Out()] out double pMinimum, [System.Runtime.InteropServices.Out()] out double pMaximum) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double GetControlSensitivity() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void StopChange() ;
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and released by the marshaller, as in
        /// the CP class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetName() ;
        
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int IsControllable() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double ExpectedChangeTime() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetFullName() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetStringValue() ;

/// <summary>
/// A null Value is sent as a null BSTR rather than an empty one, so the native side sees the two
/// cases differently.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetStringValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;

/// <summary>
/// PreserveSig makes the managed signature the exact native one, so no HRESULT is checked and
/// nothing is thrown on failure. Calling this from managed code invokes the sink method on the COM
/// object and raises no .NET event.
/// </summary>
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnValueChanged(int nEventID, int nData);

/// <summary>
/// Takes nEventID then nData as two ints passed by value, in the same order as OnValueChanged, and
/// the order must match the native sink interface.
/// </summary>
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnControllableChanged(int nEventID, int nData);

/// <summary>
/// Same PreserveSig shape as the other sink methods, so any native failure stays silent here.
/// </summary>
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnLimitsChanged(int nEventID, int nData);

/// <summary>
/// This is the last of the four sink methods, and all four share the nEventID and nData pair.
/// </summary>
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnSensitivityChanged(int nEventID, int nData);
    }
    
    /// <summary>
    /// FCL variant. Its events come through IRendarioControlItemFCLEvents instead of the CP events
    /// interface, so handlers written for the CP events do not attach here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FB75FC26-D032-11D4-A7D3-00C04F9D47EF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common3.IRendarioControlItemFCLEvents\0")]
    public partial class CoRendarioFloatControlItemFCLClass : IRendarioFloatControlItem3, CoRendarioFloatControlItemFCL, IRendarioControlItemFCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString {
        
        /// <summary>
        /// Has the same signature as the other two scalar classes, so code holding an
        /// IRendarioFloatControlItem3 can use an FCL instance without change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetTargetValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] double Value) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double GetValue([System.Runtime.InteropServices.In()] enumRendarioCIValue Type) ;
        
        /// <summary>
        /// Works like the scalar GetLimits: two out doubles in one call, chosen by the
        /// enumRendarioCILimits value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetLimits([System.Runtime.InteropServices.In()] enumRendarioCILimits Type, [System.Runtime.InteropServices.Out()] out double pMinimum, [System.Runtime.InteropServices.Out()] out double pMaximum) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double GetControlSensitivity() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void StopChange() ;
        
        /// <summary>
        /// The returned BSTR is copied into a managed string and freed by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetName() ;
        
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int IsControllable() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double ExpectedChangeTime() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetFullName() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetStringValue() ;

/// <summary>
/// Takes the same Style enumeration as SetTargetValue, and the string goes over as a BSTR that is
/// freed after the call.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetStringValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;
    }
    
    /// <summary>
    /// Float vector item. Like the plain float class, it lists IRendarioControlItemFCLEvents,
    /// exposes that interface's four methods directly and has no _Event interface. Its
    /// ComSourceInterfaces attribute names the scalar CP events interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E16B1DF4-CCC3-4D6D-B6BA-9DCC36BEA41D")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common3.IRendarioControlItemCPEvents\0")]
    public class CoRendarioFloatVectorControlItemClass : IRendarioFloatVectorControlItem3, CoRendarioFloatVectorControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents {
        
        /// <summary>
        /// Takes no arguments and returns one int, which is separate from the nSize that each
        /// vector call receives from its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int GetNumberOfIndexes() ;
        
        /// <summary>
        /// ValueVector is a ref to the first element of a caller buffer, as in
        /// SetTargetValue(style, 4, ref values[0]) with a double[4]. The runtime passes that
        /// element's address, so native code reads 4 consecutive doubles, which is 32 bytes. The
        /// buffer must hold at least nSize elements, and an empty array cannot be passed this way
        /// because values[0] throws IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetTargetValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double ValueVector) ;
        
        /// <summary>
        /// Unlike the scalar form, this returns void. The results are written through pValueVector,
        /// nSize doubles from the referenced element onward, and because the double array is pinned
        /// rather than copied they land in the array itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetValue([System.Runtime.InteropServices.In()] enumRendarioCIValue Type, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double pValueVector) ;
        
        /// <summary>
        /// pMinimum and pMaximum are caller-owned buffers of nSize doubles, each passed as ref to
        /// its first element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetLimits([System.Runtime.InteropServices.In()] enumRendarioCILimits Type, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double pMinimum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double pMaximum) ;
        
        /// <summary>
        /// Takes no vector arguments, so it needs no buffer and no size.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void StopChange() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetName() ;
        
/// <summary>
/// Same int result and lack of boolean marshalling as the scalar classes.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int IsControllable() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double ExpectedChangeTime() ;

/// <summary>
/// The full name comes back as a BSTR that the marshaller converts and frees.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetFullName() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetStringValue() ;

/// <summary>
/// This string form takes no nSize, so the whole vector's text, if any, travels in one BSTR.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetStringValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;

/// <summary>
/// PreserveSig means the HRESULT is not checked, so a failing native call throws nothing. Calling
/// it from managed code raises no .NET event.
/// </summary>
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnValueChanged(int nEventID, int nData);

[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnControllableChanged(int nEventID, int nData);

/// <summary>
/// Passes the same nEventID and nData pair as the other sink methods, by value and in that order.
/// </summary>
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnLimitsChanged(int nEventID, int nData);

[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnSensitivityChanged(int nEventID, int nData);
    }
    
    /// <summary>
    /// CP vector variant. Its events arrive through IRendarioFloatVectorControlItemCPEvents, which
    /// is a different interface from the scalar CP events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("79AF8326-07AB-41A2-89B1-53F5FDFE0F48")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common3.IRendarioFloatVectorControlItemCPEvents\0")]
    public partial class CoRendarioFloatVectorControlItemCPClass : IRendarioFloatVectorControlItem3, CoRendarioFloatVectorControlItemCP, IRendarioFloatVectorControlItemCPEvents_Event, IRendarioControlItem3, IRendarioControlItemString {
        
        /// <summary>
        /// Same int result as the plain vector class, and it is independent of the nSize that
        /// callers pass to the buffer methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int GetNumberOfIndexes() ;
        
        /// <summary>
        /// Uses the same convention as the plain vector class: the size first, then a ref to the
        /// first of nSize doubles in a caller-owned array that is at least that long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetTargetValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double ValueVector) ;
        
        /// <summary>
        /// Fills nSize doubles starting at the referenced element, for example 3 doubles into a
        /// double[3] through ref arr[0], and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetValue([System.Runtime.InteropServices.In()] enumRendarioCIValue Type, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double pValueVector) ;
        
        /// <summary>
        /// Takes two separate buffers of nSize doubles each. With nSize 3, native code fills
        /// minimum[0..2] and maximum[0..2]. Passing the same array for both would make the two
        /// results share storage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetLimits([System.Runtime.InteropServices.In()] enumRendarioCILimits Type, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double pMinimum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref double pMaximum) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void StopChange() ;
        
        /// <summary>
        /// The BSTR result is converted to a managed string and freed by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetName() ;
        
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int IsControllable() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double ExpectedChangeTime() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetFullName() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetStringValue() ;

/// <summary>
/// A null Value goes over as a null BSTR, and any failing HRESULT is raised as an exception.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetStringValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;
    }
    
    /// <summary>
    /// Byte vector item, with the same event layout as the float vector class: the FCL sink methods
    /// are exposed directly and there is no _Event interface. Its ComSourceInterfaces attribute
    /// names the scalar CP events interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("29A14FFF-3A0B-4887-96E5-6E7FEEE3FA65")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common3.IRendarioControlItemCPEvents\0")]
    public class CoRendarioByteVectorControlItemClass : IRendarioByteVectorControlItem3, CoRendarioByteVectorControlItem, IRendarioControlItem3, IRendarioControlItemString, IRendarioControlItemFCLEvents {
        
        /// <summary>
        /// Returns one int and takes no buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int GetNumberOfIndexes() ;
        
        /// <summary>
        /// Byte form of the vector call, where each element is one byte. An nSize of 16 covers 16
        /// bytes from the referenced element of a byte[] of length 16 or more, and a shorter array
        /// lets native code run past its end.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetTargetValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte ValueVector) ;
        
        /// <summary>
        /// Writes nSize bytes into the caller's array through the pinned first element. Each byte
        /// holds only 0 to 255, so results outside that range cannot come back through this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetValue([System.Runtime.InteropServices.In()] enumRendarioCIValue Type, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte pValueVector) ;
        
        /// <summary>
        /// Minimum and maximum arrive in two separate byte buffers of nSize elements each, so both
        /// limits fall within the byte range of 0 to 255.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetLimits([System.Runtime.InteropServices.In()] enumRendarioCILimits Type, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte pMinimum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte pMaximum) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void StopChange() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetName() ;
        
/// <summary>
/// Returned as a plain int, as in the other classes.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int IsControllable() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double ExpectedChangeTime() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetFullName() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetStringValue() ;

/// <summary>
/// Sends the string as a BSTR alongside the byte-vector calls, with Style from the same
/// enumeration.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetStringValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;

/// <summary>
/// PreserveSig skips the HRESULT check, so nothing is thrown if the native call fails.
/// </summary>
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnValueChanged(int nEventID, int nData);

[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnControllableChanged(int nEventID, int nData);

[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnLimitsChanged(int nEventID, int nData);

/// <summary>
/// Passes nEventID then nData by value, matching the other three sink methods.
/// </summary>
[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void OnSensitivityChanged(int nEventID, int nData);
    }
    
    /// <summary>
    /// FCL byte vector variant. Its events come through IRendarioByteVectorControlItem3FCLEvents, so
    /// attach handlers to that event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("00E392C7-A68E-4769-9B6B-43D22400A53E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("Common3.IRendarioByteVectorControlItem3FCLEvents\0")]
    public partial class CoRendarioByteVectorControlItemFCLClass : IRendarioByteVectorControlItem3, CoRendarioByteVectorControlItemFCL, IRendarioByteVectorControlItem3FCLEvents_Event, IRendarioControlItem3, IRendarioControlItemString {
        
        /// <summary>
        /// Returns one int with no arguments, just as the plain byte vector class does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int GetNumberOfIndexes() ;
        
        /// <summary>
        /// ValueVector is marked both In and Out, so the buffer is marshalled in both directions
        /// even though this call sets a target. Bytes are blittable, so native code works on the
        /// pinned array directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetTargetValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte ValueVector) ;
        
        /// <summary>
        /// Fills nSize bytes from the referenced element onward into the caller's byte[], which
        /// must be at least that long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetValue([System.Runtime.InteropServices.In()] enumRendarioCIValue Type, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte pValueVector) ;
        
        /// <summary>
        /// Uses two caller byte buffers of nSize elements each. Passing the same array for both
        /// would make the minima and maxima share storage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void GetLimits([System.Runtime.InteropServices.In()] enumRendarioCILimits Type, [System.Runtime.InteropServices.In()] int nSize, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte pMinimum, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref byte pMaximum) ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void StopChange() ;
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetName() ;
        
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  int IsControllable() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  double ExpectedChangeTime() ;

[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetFullName() ;

/// <summary>
/// Returns the string form as a BSTR, which is converted to a managed string and freed for the
/// caller.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern  string GetStringValue() ;

/// <summary>
/// The managed string is copied into a BSTR for the call and freed afterwards, and null is sent as
/// a null BSTR.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern  void SetStringValue([System.Runtime.InteropServices.In()] enumRendarioCISetStyle Style, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value) ;
    }
}
