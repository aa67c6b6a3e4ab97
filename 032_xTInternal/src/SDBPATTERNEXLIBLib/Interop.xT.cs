/*
 * Declares COM interop contracts through which managed code drives a native pattern list and its
 * polyline and polygon shapes, and receives their events. The list and shape interfaces carry no
 * InterfaceType attribute, so the runtime treats them as dual: callers may bind through the vtable
 * or by DispId. The event interfaces are dispatch-only, so the native side calls them by DispId,
 * and each has delegate types whose parameters match its events. A separate IUnknown-only
 * interface exposes further list operations such as attaching pattern controls, beam indices and
 * scan-field items. No member has a body; the runtime forwards every call to the native object
 * behind its wrapper.
 */
namespace SDBPATTERNEXLIBLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// TypeLibType 4160 combines the FDual and FDispatchable flags. Member order defines the vtable
    /// slots after IDispatch, so members must not be reordered or inserted.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("50EFE1A2-76C3-4B2D-8CD8-406D0679AEF4")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IPatternListEx : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard new-enumerator id. The custom marshaler wraps the native
        /// IEnumVARIANT in a managed IEnumerator so foreach works over the list, and new hides
        /// IEnumerable.GetEnumerator so these attributes govern the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// The shape crosses as an IPatternShapeEx interface pointer, not wrapped in a VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternShapeEx pShape);
        
        /// <summary>
        /// Item is passed by value as a 32-bit integer; what it identifies is up to the native
        /// implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void Remove([System.Runtime.InteropServices.InAttribute()] int Item);
    }
    
    /// <summary>
    /// The signature matches IPatternListExEvents.OnPatternAdded; ComVisible(false) keeps the
    /// delegate out of any type library exported from this assembly.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternListExEvents_OnPatternAddedEventHandler([System.Runtime.InteropServices.InAttribute()] int PatternID);
    
    /// <summary>
    /// The signature matches IPatternListExEvents.OnPatternRemoved and must change with it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternListExEvents_OnPatternRemovedEventHandler([System.Runtime.InteropServices.InAttribute()] int PatternID);
    
    /// <summary>
    /// This is an outgoing, dispatch-only interface, so the source invokes handlers through
    /// IDispatch.Invoke with the DispIds below, and a sink must answer to those ids rather than to
    /// vtable order. TypeLibType 4096 is FDispatchable alone.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9A01007E-8063-437C-A217-6F4513A33AA1")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface IPatternListExEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnPatternAdded([System.Runtime.InteropServices.InAttribute()] int PatternID);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnPatternRemoved([System.Runtime.InteropServices.InAttribute()] int PatternID);
    }
    
    /// <summary>
    /// This interface is IUnknown-based with no DispIds, so calls bind purely by vtable slot in
    /// declared order. Adding, removing or reordering a member shifts every later slot and
    /// misroutes calls into the native object. TypeLibType 256 is FOleAutomation.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("29AA3385-57A8-4F77-AFC4-FC3180DC5026")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    public interface IPatternListInternal {
        
        /// <summary>
        /// Both attach methods take the same LibImagePipeline.IMdlPatternList type and differ only
        /// in the slot they occupy.
        /// </summary>
        void AttachPatternControl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        
        void AttachUnassignedPatternControl([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        
        /// <summary>
        /// Takes the value as a raw IUnknown pointer, while SetElectronScanFieldSizeCI4 takes a
        /// typed Common.ControlItemFloat; the two are separate vtable slots.
        /// </summary>
        void SetElectronScanFieldSizeCI([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object value);
        
        void SetIonScanFieldSizeCI([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object value);
        
        /// <summary>
        /// Both indices are set in one call, and GetBeamIndex returns them through out parameters
        /// in the same order.
        /// </summary>
        void SetBeamIndex([System.Runtime.InteropServices.InAttribute()] int ElectronBeamIndex, [System.Runtime.InteropServices.InAttribute()] int IonBeamIndex);
        
        void GetBeamIndex(out int ElectronBeamIndex, out int IonBeamIndex);
        
        /// <summary>
        /// Carries the shape id together with both the old and the new sequence number.
        /// </summary>
        void SequenceNumberChanged([System.Runtime.InteropServices.InAttribute()] int ShapeID, [System.Runtime.InteropServices.InAttribute()] int OldSequenceNumber, [System.Runtime.InteropServices.InAttribute()] int NewSequenceNumber);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the out parameter as a VARIANT, which the runtime converts
        /// to a managed object; callers must cast it to the type they expect.
        /// </summary>
        void GetItemsOnSequenceNumber([System.Runtime.InteropServices.InAttribute()] int SequenceNumber, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object SafeArrayOfPatternShapes);
        
        void PrepareForParallelMill();
        
        void CleanupAfterParallelMill();
        
        void PatternTimeChanged();
        
        /// <summary>
        /// Returns void, so any failure reaches managed code only as a failing HRESULT, which the
        /// runtime raises as an exception.
        /// </summary>
        void IsValid();
        
        void DisconnectParameters();
        
        void SetElectronScanFieldSizeCI4([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Common.ControlItemFloat value);
        
        /// <summary>
        /// The enum parameter is marshaled as its underlying integer value.
        /// </summary>
        void SetDefaultBeamType([System.Runtime.InteropServices.InAttribute()] xTInstrument.enDBBeamType BeamType);
        
        void SetBeamTypeAccess([System.Runtime.InteropServices.InAttribute()] Common.enAccessType AccessType);
        
        void SetIonScanFieldSizeCI4([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Common.ControlItemFloat value);
        
        /// <summary>
        /// Index goes in, and PatternID comes back through an out parameter rather than a return
        /// value.
        /// </summary>
        void GetPatternID([System.Runtime.InteropServices.InAttribute()] int Index, out int PatternID);
    }
    
    /// <summary>
    /// Dual interface deriving from IPatternShapeEx; only Clone is declared here, at DispId 18.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("A00DDFF7-9EC0-440B-B676-1892EF2C547B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IPatternPolyLineEx : SDBPATTERNEXLIBLib.IPatternShapeEx {
        
        /// <summary>
        /// Returns the copy typed as xTInstrument.IPatternShape rather than IPatternPolyLineEx, so
        /// callers must cast to reach the extended members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        xTInstrument.IPatternShape Clone();
    }
    
    /// <summary>
    /// UnmanagedType.Error marshals the int as an HRESULT, so Error carries a COM status code.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternPolyLineExEvents_OnErrorEventHandler(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
    
    /// <summary>
    /// The application object crosses as an IDispatch pointer typed as object, so callers either
    /// use late binding or cast it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternPolyLineExEvents_OnApplicationChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternPolyLineExEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.InAttribute()] xTInstrument.enPatternState State);
    
    /// <summary>
    /// Dispatch-only event source for polylines; handlers are matched by the DispIds 1 to 3 below.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("FB62E1BF-D3CE-4BEF-B174-4B84E1D515FA")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface IPatternPolyLineExEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnApplicationChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnStateChanged([System.Runtime.InteropServices.InAttribute()] xTInstrument.enPatternState State);
    }
    
    /// <summary>
    /// Has the same members as IPatternPolyLineEx but its own GUID, so the two are distinct COM
    /// interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("48772240-38D5-474D-B621-86420C96F50A")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface IPatternPolygonEx : SDBPATTERNEXLIBLib.IPatternShapeEx {
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        xTInstrument.IPatternShape Clone();
    }
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternPolygonExEvents_OnErrorEventHandler(
                [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternPolygonExEvents_OnApplicationChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternPolygonExEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.InAttribute()] xTInstrument.enPatternState State);
    
    /// <summary>
    /// Uses the same DispIds and signatures as IPatternPolyLineExEvents, but connection points are
    /// matched by interface GUID, so a sink for one does not receive the other's events.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("07D6D86D-9EE1-40D3-8591-537C5E9164E4")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    public interface IPatternPolygonExEvents {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void OnApplicationChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
        
        /// <summary>
        /// State is the xTInstrument.enPatternState enum, passed by value as its underlying
        /// integer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void OnStateChanged([System.Runtime.InteropServices.InAttribute()] xTInstrument.enPatternState State);
    }
}
