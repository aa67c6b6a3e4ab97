#pragma warning disable 1591

namespace SDBPATTERNEXLIBLib {
    
    
    /// <summary>
    /// IPatternShapeControlEx Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("F1C743EC-3D72-4817-9F6C-C1508F5BB6A9")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IPatternShapeControlEx {
        
        /// <summary>
        /// ImageData Property
        /// </summary>
        [System.Runtime.CompilerServices.IndexerNameAttribute("ImageData")]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        LibCompositeImage.PatternImagePositionData this[[System.Runtime.InteropServices.InAttribute()] int nImageResolutionX, [System.Runtime.InteropServices.InAttribute()] int nImageResolutionY] {
            // The getter has no managed body; the runtime routes the call through the COM interop
            // stub to the native object, and the MarshalAs on the return hands back the result as
            // a COM interface pointer wrapped in a runtime callable wrapper for
            // PatternImagePositionData. Because IndexerName sets the indexer's name to ImageData
            // instead of the default Item, late-bound and other-language callers see a property
            // named ImageData taking two int arguments, an X and a Y image resolution, under
            // DispId 1; for example, obj[1024, 884] in C# becomes a get of ImageData with those
            // two values in that order.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Dose Property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        Common.ParameterFloat Dose {
            // Dose is read-only here and returns a Common.ParameterFloat interface rather than a
            // raw double, so callers read or change the value through that wrapper object, not
            // through this property. DispId 2 is the number a late-bound IDispatch client uses to
            // reach it, so it has to stay equal to the id in the registered type library; changing
            // it would send dispatch calls to a different member or fail.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// GasSetpoint Property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        Common.ParameterString GasSetpoint {
            // GasSetpoint follows the same pattern as Dose, returning a Common.ParameterString
            // interface under DispId 3. Since the property has only a getter, assigning a new set
            // point goes through the returned parameter object; the marshaling attribute makes the
            // runtime treat the returned pointer as an interface and not as a variant or dispatch
            // object.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ExclusionZone Property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        Common.ParameterBoolean ExclusionZone {
            // ExclusionZone returns a Common.ParameterBoolean interface under DispId 4. The next
            // property in this interface uses DispId 6, not 5, so these ids are fixed values
            // matching the native type library and must be kept as declared rather than renumbered
            // to close the gap.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// AreaCalculation Property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        xTInstrument.ParameterAreaCalculation AreaCalculation {
            // AreaCalculation is the one property here whose wrapper type comes from xTInstrument
            // rather than Common, returned as ParameterAreaCalculation under DispId 6. As with the
            // other getters, declaration order in a dual interface also fixes the vtable slot, so
            // inserting, removing or reordering members in this interface would shift the slots
            // the native object expects and misroute early-bound calls.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// IPatternShapeExEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4352)))]
    [System.Runtime.InteropServices.GuidAttribute("8BB5A3E8-0F91-465E-93B3-5B1FDE99994B")]
    public interface IPatternShapeExEvents {
        
        /// <summary>
        /// OnError Event
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        
        /// <summary>
        /// OnApplicationChanged Event
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnApplicationChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
    }

    /// <summary>
    /// Interface IPatternShapeInternal
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(256)))]
    [System.Runtime.InteropServices.GuidAttribute("B6CE7B72-237A-4D38-AF18-A0B59FAF55DC")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IPatternShapeInternal {
        
        /// <summary>
        /// AttachToImagingPatternList Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachToImagingPatternList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] LibImagePipeline.IMdlPatternList PatternControl);
        
        /// <summary>
        /// DetachFromImagingPatternList Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachFromImagingPatternList();
        
        /// <summary>
        /// SetScanFieldSize Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanFieldSize([System.Runtime.InteropServices.InAttribute()] xTInstrument.enDBBeamType enBeamType, [System.Runtime.InteropServices.InAttribute()] double value);
        
        /// <summary>
        /// AttachToParentList Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachToParentList([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IPatternListInternal List);
        
        /// <summary>
        /// DetachFromParentList Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachFromParentList();
        
        /// <summary>
        /// SetSequenceDirect Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSequenceDirect([System.Runtime.InteropServices.InAttribute()] int SequenceNumber);
        
        /// <summary>
        /// PrepareForMill Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrepareForMill();
        
        /// <summary>
        /// PrepareForParallelMill Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PrepareForParallelMill();
        
        /// <summary>
        /// CleanupAfterMill Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CleanupAfterMill();
        
        /// <summary>
        /// IsValid Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IsValid();
        
        /// <summary>
        /// SetLoopCount Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLoopCount(int LoopCount);
        
        /// <summary>
        /// GetLoopCount Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetLoopCount(ref int LoopCount);
        
        /// <summary>
        /// SetDefaultBeamType Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDefaultBeamType([System.Runtime.InteropServices.InAttribute()] xTInstrument.enDBBeamType BeamType);
        
        /// <summary>
        /// SetBeamTypeAccess Method
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetBeamTypeAccess([System.Runtime.InteropServices.InAttribute()] Common.enAccessType AccessType);
    }
    
    /// <summary>
    /// Interface IPatternShapeInternalEx
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Reflection.DefaultMemberAttribute("PatternShape")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(272)))]
    [System.Runtime.InteropServices.GuidAttribute("160D82FB-F264-41BC-A943-FE6824574342")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IPatternShapeInternalEx {
        
        /// <summary>
        /// PatternShape Property
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        xTInstrument.IPatternShape PatternShape {
            // DispId 0 is the COM default value id, matching the DefaultMember attribute naming
            // PatternShape on this interface, so a late-bound client that uses the object itself
            // where a value is expected gets this property. The getter returns the
            // xTInstrument.IPatternShape interface of the same object, which is how code holding
            // only this hidden interface, flagged 272, gets back to the public shape interface.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }
    
    /// <summary>
    /// IPatternStreamFileExEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("4159EF7E-F166-4BB7-91EB-D18EFF97EF39")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPatternStreamFileExEvents {
        
        /// <summary>
        /// OnError Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnError([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);
        
        /// <summary>
        /// OnApplicationChanged Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnApplicationChanged([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);
        
        /// <summary>
        /// OnStateChanged Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStateChanged([System.Runtime.InteropServices.InAttribute()] xTInstrument.enPatternState State);
    }

    /// <summary>
    /// Interface IPatternStreamFileEx
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.GuidAttribute("46A9686C-DEE2-4876-A752-7A7F633A5FFC")]
    public interface IPatternStreamFileEx : IPatternShapeEx {
        
        /// <summary>
        /// Clone Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        xTInstrument.IPatternShape Clone();
    }
    
    /// <summary>
    /// Delegate for event OnErrorHandler : Internal method
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternShapeExEvents_OnErrorEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

    /// <summary>
    /// Delegate for event OnApplicationChangedHandler : Internal method
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternShapeExEvents_OnApplicationChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);

    /// <summary>
    /// Delegate for event OnErrorHandler : Internal method
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternStreamFileExEvents_OnErrorEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Error)] int Error);

    /// <summary>
    /// Delegate for event OnApplicationChangedHandler : Internal method
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternStreamFileExEvents_OnApplicationChangedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pApplication);

    /// <summary>
    /// Delegate for event OnStateChangedHandler : Internal method
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatternStreamFileExEvents_OnStateChangedEventHandler([System.Runtime.InteropServices.InAttribute()] xTInstrument.enPatternState State);

    /// <summary>
    /// Delegate for event OnUsedIonBeamCurrentTypeChangedHandler : Internal method
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IPatterningSettingsExEvents_OnUsedIonBeamCurrentTypeChangedEventHandler([System.Runtime.InteropServices.InAttribute()] enUsedBeamCurrentType usedBeamCurrent);
    
    /// <summary>
    /// IPatterningSettingsExEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4096)))]
    [System.Runtime.InteropServices.GuidAttribute("D93421FF-AC43-4449-8157-047871659C00")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPatterningSettingsExEvents {
        
        /// <summary>
        /// OnUsedIonBeamCurrentTypeChanged Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUsedIonBeamCurrentTypeChanged([System.Runtime.InteropServices.InAttribute()] enUsedBeamCurrentType usedBeamCurrent);
    }
    
    /// <summary>
    /// ClassInterface of PatternApplications
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("8DED6DE1-9A25-4DF7-8423-CBB49546E57D")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PatternApplicationsClass : IPatternApplications, PatternApplications, System.Collections.IEnumerable {
        
        /// <summary>
        /// GetEnumerator Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, Custo" +
            "mMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// ReloadApplicationFileDirectory Method
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void ReloadApplicationFileDirectory();
    }
}
#pragma warning restore 1591
