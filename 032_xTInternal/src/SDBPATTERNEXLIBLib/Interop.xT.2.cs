/*
 * Declares managed views of COM interfaces from a type library, so .NET code can read
 * selective-milling settings, clone rectangle and regular cross-section patterns, and receive
 * their error, application and state events. Every member is marked InternalCall and has no body,
 * so the runtime forwards each call to the COM object, through the vtable or IDispatch depending
 * on each interface's declared type. The two event interfaces are dispinterfaces that the COM
 * object calls back through. Each is followed by one delegate per event method with the same
 * parameters. Binding depends on GUIDs, DispIds and member order, so these declarations must stay
 * in step with the type library.
 */
namespace SDBPATTERNEXLIBLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceType 1 means IUnknown-only binding, so callers reach the four getters by vtable
    /// slot in declaration order. Inserting or reordering members would shift the slots and call
    /// the wrong native getter. TypeLibType 256 marks it as OLE Automation compatible.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(1)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(256)]
    [System.Runtime.InteropServices.GuidAttribute("47D50DFE-6F2F-446E-9EFE-438B96C46166")]
    public interface IPatternSelectiveMillingEx
    {
        /// <summary>
        /// Returns a parameter object rather than a bool, so callers read the setting through
        /// Common.ParameterBoolean's own members. The marshaller wraps the returned interface
        /// pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        Common.ParameterBoolean IsSelectiveMillingEnabled
        {
            // The runtime routes this getter to the COM object; there is no managed implementation
            // to step into.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Only a getter is declared, so the property itself cannot be reassigned; callers work
        /// with the returned object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        Common.ParameterFloat TimeIntervalBeforeAdjust
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Minimum and maximum come back as two separate objects. Nothing here checks one against
        /// the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        Common.ParameterFloat ContrastThresholdMinimum
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        [System.Runtime.InteropServices.DispIdAttribute(4)]
        Common.ParameterFloat ContrastThresholdMaximum
        {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// InterfaceType 2 makes this a pure dispinterface: the COM source calls these methods through
    /// IDispatch::Invoke by DispId, so the ids, not the member order, must match the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(2)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4096)]
    [System.Runtime.InteropServices.GuidAttribute("DAD81B46-90BB-4CA7-AF62-B1063E42B158")]
    public interface IPatternRectangleExEvents
    {
        /// <summary>
        /// UnmanagedType.Error marshals Error as an HRESULT, so handlers receive the raw signed
        /// code, where negative means failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

        /// <summary>
        /// Arrives as an IDispatch pointer wrapped as object; using it needs late binding or a
        /// cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnApplicationChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnStateChanged([System.Runtime.InteropServices.In()] xTInstrument.enPatternState State);
    }

    /// <summary>
    /// Hidden from COM; mirrors OnApplicationChanged so a managed handler takes the same marshalled
    /// object argument.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternRectangleExEvents_OnApplicationChangedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
    /// <summary>
    /// Keeps the Error marshalling, so a handler receives the same HRESULT int as the event method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternRectangleExEvents_OnErrorEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternRectangleExEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enPatternState State);
    
    /// <summary>
    /// With no InterfaceType attribute the default dual binding applies: Clone follows the
    /// inherited IPatternRectangleBaseEx members in the vtable and is also reachable by DispId 18.
    /// TypeLibType 4160 combines dispatchable and dual.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("F99D4C31-9AC9-4E82-B89B-22A2DDCB7301")]
    public interface IPatternRectangleEx : IPatternRectangleBaseEx
    {
        /// <summary>
        /// The copy comes back typed as the general xTInstrument.IPatternShape, so callers cast it
        /// for rectangle-specific members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        xTInstrument.IPatternShape Clone();
    }

    /// <summary>
    /// Matches IPatternRectangleEx member for member but has its own GUID. A cast does
    /// QueryInterface on that GUID, so casting an object to the wrong one of the two throws.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4160)]
    [System.Runtime.InteropServices.GuidAttribute("98E5672D-27D2-41AB-A937-47DDB4078EFF")]
    public interface IPatternRegularCrossSectionEx : IPatternRectangleBaseEx
    {
        /// <summary>
        /// Uses the same DispId 18 as the rectangle Clone, so late-bound callers use one id for
        /// either pattern type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        xTInstrument.IPatternShape Clone();
    }

    /// <summary>
    /// Carries the same three events as IPatternRectangleExEvents under a different GUID, so sinks
    /// for the two pattern types connect by different interface ids.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(2)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(4096)]
    [System.Runtime.InteropServices.GuidAttribute("12BA149C-9A0F-415B-B198-1A3AC40A8301")]
    public interface IPatternRegularCrossSectionExEvents
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnError([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnApplicationChanged([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnStateChanged([System.Runtime.InteropServices.In()] xTInstrument.enPatternState State);
    }

    /// <summary>
    /// Same role as the rectangle delegates, tied to the cross-section event interface.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternRegularCrossSectionExEvents_OnApplicationChangedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternRegularCrossSectionExEvents_OnErrorEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternRegularCrossSectionExEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.In()] xTInstrument.enPatternState State);
}
