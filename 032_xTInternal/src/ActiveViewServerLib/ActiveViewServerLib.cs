using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
using System.Runtime.Versioning;
using xTInstrument;
namespace ActiveViewServerLib
{    
    /// <summary>
    /// This is a dispatch-only event interface, so its single method is called through IDispatch
    /// rather than through a vtable.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation |
                 TypeLibTypeFlags.FDispatchable)]
    [Guid("219A0BCD-2E90-49C2-B515-9BF3C46CC7E1")]
    [ComImport()]
    public interface IActiveViewServerEvents
    {
        /// <summary>
        /// DispId 1 matches event_OnAvsActiveViewChanged in _enActiveViewServerEventIDs.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActiveViewChanged([In, MarshalAs(UnmanagedType.BStr)] String ViewName);
    }

    // Automatically generated source. Please do not change.
    // Delegate definition for type 'ActiveViewServerLib.IActiveViewServerEvents'            
    [ComVisible(false)]
    public delegate void IActiveViewServerEvents_OnActiveViewChangedEventHandler([In, MarshalAs(UnmanagedType.BStr)] String ViewName);

    /// <summary>
    /// This is a dual interface, so events can arrive either through the vtable or through
    /// IDispatch with the DispIds below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual |
                 TypeLibTypeFlags.FDispatchable)]
    [Guid("008581D3-2E0C-478D-B212-D3E63664D0BA")]
    [ComImport()]
    public interface IActiveBeamEvents
    {
        /// <summary>
        /// DispId 1 matches event_OnActiveBeamChanged in _enActiveBeamEventIDs.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActiveBeamChanged([In] enDBBeamType BeamType);
    }

    // Delegate definition for type 'ActiveViewServerLib.IActiveBeamEvents'            
    [ComVisible(false)]
    public delegate void IActiveBeamEvents_OnActiveBeamChangedEventHandler([In] enDBBeamType BeamType);

    [TypeLibType(TypeLibTypeFlags.FDual |
                 TypeLibTypeFlags.FDispatchable)]
    [Guid("58CCF2B1-0B62-4F90-9DA1-3E0FA44D6F03")]
    [ComImport()]
    public interface IActiveBeam : xTInstrument.ICPBeam
    {
        /// <summary>
        /// DispId 24 is not declared on the base interface shown here, and it must stay the same on
        /// ActiveBeamClass below.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        Double get_ExpectedBeamDiameter([In] Double HV, [In] Double Spot, [In] Double ApertureDiameter);
    }

    /// <summary>
    /// The CoClass ActiveBeamClass is a .NET component that can be instantiated.
    /// It implements all .NET interfaces of the ActiveBeam interface as well as its uderlying COM interfaces.
    /// Currently the default interface is ActiveViewServerLib.IActiveBeam interface.
    /// </summary>
    [Guid("C850BA44-0512-4F49-98F9-EFA0AE1A185B")]
    [ComSourceInterfaces("ActiveViewServerLib.IActiveBeamEvents")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public partial class ActiveBeamClass : IActiveBeam, ActiveBeam, IActiveBeamEvents_Event
    {
        /// <summary>
        /// This must keep the same DispId and parameter order as
        /// IActiveBeam.get_ExpectedBeamDiameter: HV, then Spot, then ApertureDiameter.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Double get_ExpectedBeamDiameter([In] Double HV, [In] Double Spot, [In] Double ApertureDiameter);
    }
    /// <summary>
    /// Enum _enActiveViewServerEventIDs. 
    /// </summary>
    public enum _enActiveViewServerEventIDs
    {
        /// <summary>
        /// The value 1 is shared across these event-ID enums. Each enum applies only to its own
        /// source interface.
        /// </summary>
        event_OnAvsActiveViewChanged = 1
    } // _enActiveViewServerEventIDs

    /// <summary>
    /// Enum _enActiveBeamEventIDs. 
    /// </summary>
    public enum _enActiveBeamEventIDs
    {
        event_OnActiveBeamChanged = 1
    } // _enActiveBeamEventIDs

    /// <summary>
    /// Enum _enActiveDataSourceEventIDs. 
    /// </summary>
    public enum _enActiveDataSourceEventIDs
    {
        event_OnActiveDataSourceChanged = 1
    } // _enActiveDataSourceEventIDs

    /// <summary>
    /// Like IActiveViewServerEvents, this is a dispatch-only source with a single notification.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation |
                 TypeLibTypeFlags.FDispatchable)]
    [Guid("55FBB553-D089-4422-ADF8-96F2D275C0BE")]
    [ComImport()]
    public interface IActiveDataSourceEvents
    {
        /// <summary>
        /// The data source arrives as a late-bound IDispatch object, typed here as Object.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnActiveDataSourceChanged([In, MarshalAs(UnmanagedType.IDispatch)] Object DataSource);
    }

    // Delegate definition for type 'ActiveViewServerLib.IActiveDataSourceEvents'            
    [ComVisible(false)]
    public delegate void IActiveDataSourceEvents_OnActiveDataSourceChangedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] Object DataSource);
}
