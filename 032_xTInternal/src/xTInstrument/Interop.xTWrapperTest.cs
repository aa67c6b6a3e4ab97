/*
 * Declares the COM interop contracts for reading and setting the states of instrument subsystems,
 * along with the value structs and integer enums that cross the same boundary. Each interface is
 * imported, so no managed code implements it: casting a COM object to one makes the runtime call
 * QueryInterface with that interface's Guid, and calls then go straight to the native object. All
 * fourteen interfaces have the same four methods over their own enum: set a value, get a state's
 * name, set a state by name, and mark a state allowed or disallowed. The structs use sequential
 * layout, so field order is memory order, and the enums fix the integers that actually travel
 * across the boundary.
 */
namespace xTInstrument
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A dual interface can be called through both its vtable and IDispatch. Declaration order sets
    /// the vtable slots, which follow the three IUnknown and four IDispatch slots. Inserting,
    /// removing or reordering a method shifts every later slot, so calls would reach the wrong
    /// native function. FNonExtensible is type-library metadata saying the dispatch interface gains
    /// no members at run time. Binding depends on the Guid, the interface type and the member
    /// order, not on the order of the attributes.
    /// </summary>
    [ComImport]
    [Guid("C0E52D8D-BF1E-45E4-A206-8E93E95EEB5C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface _IGISHeaterStateControlTest
    {
        /// <summary>
        /// InternalCall marks the method as having no managed body, so the runtime routes the call
        /// to the COM object. PreserveSig is not set, so a failing HRESULT from the native side is
        /// thrown as an exception instead of being returned. The enum crosses the boundary as its
        /// integer value, and In means nothing is copied back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enGISHeaterState State);
        /// <summary>
        /// The native side returns a BSTR. The marshaler turns it into a managed string and then
        /// frees the native buffer, so the caller owns only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StateName([In] enGISHeaterState State);
        /// <summary>
        /// For the length of the call the string is passed as a newly allocated BSTR, which the
        /// marshaler frees afterwards. A null string is passed as a null BSTR, and the native
        /// object decides how to handle that.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([MarshalAs(UnmanagedType.BStr), In] string Name);
        /// <summary>
        /// In COM interface methods a bool is marshaled as VARIANT_BOOL by default, so true arrives
        /// as -1 and false as 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enGISHeaterState State, [In] bool Allowed);
    }

    /// <summary>
    /// Has the same four-slot contract as the heater interface but is keyed by enGISNeedleState.
    /// Because its Guid differs, QueryInterface returns a separate interface pointer for it.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("602E5979-BE5A-4FC4-968C-A46A0DB01E28")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface _IGISNeedleStateControlTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enGISNeedleState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StateName([In] enGISNeedleState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enGISNeedleState State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enLevelingState. The attributes appear in a different order
    /// than before, which has no effect on binding.
    /// </summary>
    [Guid("06CFFF20-B697-4196-961D-8100AF2C69A7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface _ILevelingStateControlTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enLevelingState State);
        /// <summary>
        /// Putting the return MarshalAs before MethodImpl does not change marshaling; the result is
        /// still a BSTR converted to string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StateName([In] enLevelingState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enLevelingState State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enSidewinderLensMode. Its methods take the parameter name State
    /// even though the enum is a mode.
    /// </summary>
    [ComImport]
    [Guid("2C847218-CA1C-4EDF-87FF-44C95B15CF94")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    public interface _ISidewinderLensModeControlTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enSidewinderLensMode State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StateName([In] enSidewinderLensMode State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enSidewinderLensMode State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enHumidityPreferenceState. The interface name does not match
    /// the enum name, so find implementers by the Guid rather than by a naming rule.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("AC18A644-08AA-48F1-AB9D-35442B62B9C3")]
    public interface _ITemperatureStageHumidityStateControlTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enHumidityPreferenceState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StateName([In] enHumidityPreferenceState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enHumidityPreferenceState State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enTemperatureStagePreferencesState. The blank line inside the
    /// body has no effect on slot order.
    /// </summary>
    [Guid("28F56833-D3AA-4D20-AA8F-7055FB739B4B")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface _ITemperatureStagePreferenceStateControlTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enTemperatureStagePreferencesState State);

        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StateName([In] enTemperatureStagePreferencesState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enTemperatureStagePreferencesState State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enTemperatureStageState, and keeps the same four slots in the
    /// same order as the other interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("518B187F-ED78-44AE-98B5-F0A06E0D4010")]
    [ComImport]
    public interface _ITemperatureStageStateControlTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enTemperatureStageState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StateName([In] enTemperatureStageState State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enTemperatureStageState State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enVacuumAutoFloodMode. This name and the ones after it drop the
    /// StateControl suffix, but the contract does not change.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("96400058-D18C-4CAF-AF8C-E3A26D231AD1")]
    public interface _IVacuumAutoFloodModeTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enVacuumAutoFloodMode State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StateName([In] enVacuumAutoFloodMode State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enVacuumAutoFloodMode State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enVacuumBakeOutMode.
    /// </summary>
    [Guid("7051D479-2156-487C-BE4E-B3745DEF3AA7")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [ComImport]
    public interface _IVacuumBakeOutModeTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enVacuumBakeOutMode State);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StateName([In] enVacuumBakeOutMode State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enVacuumBakeOutMode State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enVacuumEBVRequestType, which is the only enum here whose name
    /// ends in RequestType.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("798D8D25-A8CC-4A6C-9DAE-FF9F8F56F2B6")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport]
    public interface _IVacuumEBVRequestStateControlTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enVacuumEBVRequestType State);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StateName([In] enVacuumEBVRequestType State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enVacuumEBVRequestType State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enVacuumGasType.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("F366F5DC-74CA-46AF-9FC8-6F9A67013998")]
    public interface _IVacuumGasTypeTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enVacuumGasType State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StateName([In] enVacuumGasType State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enVacuumGasType State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enVacuumMode.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [Guid("24F5E225-91EE-4030-BC0A-16B1074C40D8")]
    [ComImport]
    public interface _IVacuumModeTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enVacuumMode State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string StateName([In] enVacuumMode State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enVacuumMode State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enVacuumPLAType.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("91FCF2D5-592A-40F6-8E85-6A50C3E8694B")]
    [ComImport]
    public interface _IVacuumPLATypeTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enVacuumPLAType State);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StateName([In] enVacuumPLAType State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enVacuumPLAType State, [In] bool Allowed);
    }

    /// <summary>
    /// Follows the same pattern for enVacuumPurgeGasType, which is the last state-control interface
    /// in the file.
    /// </summary>
    [Guid("B8652C67-9149-4777-9008-07694E7A7E16")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComImport]
    public interface _IVacuumPurgeGasTypeTest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetValue([In] enVacuumPurgeGasType State);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string StateName([In] enVacuumPurgeGasType State);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetStateAllowed([In] enVacuumPurgeGasType State, [In] bool Allowed);
    }

    /// <summary>
    /// The values are bit flags, one bit per axis, so they can be combined with bitwise OR. There
    /// is no [Flags] attribute, so ToString on a combination such as 3 (X and Y) returns "3" rather
    /// than joined names.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinstrument_0001_0072_0001 : int
    {
        /// <summary>
        /// Zero means no bits are set, so a mask with this value selects no axis.
        /// </summary>
        MultiGisNozzleNoAxes = 0,
        MultiGisNozzleAxisX = 1,
        MultiGisNozzleAxisY = 2,
        MultiGisNozzleAxisZ = 4,
        /// <summary>
        /// 7 is 1 | 2 | 4, which selects X, Y and Z together. To test a single axis, use (mask
        /// &amp; MultiGisNozzleAxisY) != 0. For example, 7 &amp; 2 is 2, which is nonzero.
        /// </summary>
        MultiGisNozzleAllAxes = 7,
    }

    /// <summary>
    /// Each coordinate system has its own bit, from 1 to 8. No member is 0, so default(T) and a
    /// zeroed field both hold an unnamed value.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinstrument_0001_0072_0002 : int
    {
        MultiGisNozzleCoordinateRaw = 1,
        MultiGisNozzleCoordinateEBeam = 2,
        MultiGisNozzleCoordinateIBeam = 4,
        MultiGisNozzleCoordinateStage = 8,
        /// <summary>
        /// 15 is 1 | 2 | 4 | 8, which covers raw, EBeam, IBeam and stage together.
        /// </summary>
        MultiGisNozzleCoordinateAll = 15,
    }

    /// <summary>
    /// Sequential layout with Pack 8 keeps the fields in declaration order. The doubles sit at
    /// offsets 0, 8 and 16, and the two enum fields follow. Reordering fields changes the bytes the
    /// native side reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct __MIDL___MIDL_itf_libxtinstrument_0001_0072_0003
    {
        public double x;
        public double y;
        public double z;
        /// <summary>
        /// ComAliasName records the type-library alias of the field's type. It is metadata only and
        /// does not affect size or offset.
        /// </summary>
        [ComAliasName("xTInstrument.MultiGisNozzleAxisMask")]
        public MultiGisNozzleAxisMask axisMask;
        [ComAliasName("xTInstrument.MultiGisNozzleCoordinateSystem")]
        public MultiGisNozzleCoordinateSystem coordinateSystem;
    }

    /// <summary>
    /// Has nine doubles of 8 bytes each at 8-byte boundaries, so there is no padding and the struct
    /// is 72 bytes. offsetA is at 0 and roll is at 64.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct __MIDL___MIDL_itf_libxtinstrument_0001_0072_0004
    {
        /// <summary>
        /// The A, B and C offsets come first, then X, Y and Z, then the three angles. This order is
        /// the memory layout, not just a naming convention.
        /// </summary>
        public double offsetA;
        public double offsetB;
        public double offsetC;
        public double offsetX;
        public double offsetY;
        public double offsetZ;
        /// <summary>
        /// yaw, pitch and roll occupy offsets 48, 56 and 64.
        /// </summary>
        public double yaw;
        public double pitch;
        public double roll;
    }

    /// <summary>
    /// Value 0 marks a section, not a unit. The unit members run contiguously from 1 to 36, so any
    /// integer outside 0 to 36 has no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinstrument_0001_0365_0001 : int
    {
        /// <summary>
        /// Code that lists units should skip this member, because it is the only one that does not
        /// name a unit.
        /// </summary>
        enMementoSection = 0,
        enMementoItemUnitMeter = 1,
        enMementoItemUnitKilogram = 2,
        enMementoItemUnitSecond = 3,
        enMementoItemUnitAmpere = 4,
        enMementoItemUnitKelvin = 5,
        enMementoItemUnitMol = 6,
        enMementoItemUnitCandela = 7,
        enMementoItemUnitMeter2 = 8,
        enMementoItemUnitMeter3 = 9,
        enMementoItemUnitMeterPerSecond = 10,
        enMementoItemUnitMeterPerSecond2 = 11,
        enMementoItemUnitRadian = 12,
        enMementoItemUnitHertz = 13,
        enMementoItemUnitNewton = 14,
        enMementoItemUnitPascal = 15,
        enMementoItemUnitJoule = 16,
        enMementoItemUnitWatt = 17,
        enMementoItemUnitCoulomb = 18,
        enMementoItemUnitVolt = 19,
        enMementoItemUnitFarad = 20,
        enMementoItemUnitOhm = 21,
        enMementoItemUnitSiemens = 22,
        enMementoItemUnitWeber = 23,
        enMementoItemUnitTesla = 24,
        enMementoItemUnitHenry = 25,
        enMementoItemUnitLumen = 26,
        enMementoItemUnitLux = 27,
        enMementoItemUnitBecquerel = 28,
        enMementoItemUnitGray = 29,
        enMementoItemUnitSievert = 30,
        enMementoItemUnitElectronVolt = 31,
        enMementoItemUnitAtomicMass = 32,
        /// <summary>
        /// Scalar, value 33, falls between the physical units and Decibel. Treat the integers as
        /// identifiers, not as an ordering by kind.
        /// </summary>
        enMementoItemUnitScalar = 33,
        enMementoItemUnitDecibel = 34,
        enMementoItemUnitCelsius = 35,
        enMementoItemUnitFahrenheit = 36,
    }

    /// <summary>
    /// Like the nozzle struct, but it adds r, so the doubles x, y, z and r sit at offsets 0, 8, 16
    /// and 24 before the two enum fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8)]
    public struct __MIDL___MIDL_itf_libxtinstrument_0001_0446_0001
    {
        public double x;
        public double y;
        public double z;
        public double r;
        /// <summary>
        /// These enum fields have no ComAliasName, unlike the nozzle struct, and are typed directly
        /// with the en-prefixed enums.
        /// </summary>
        public enManipulatorAxisMask axisMask;
        public enManipulatorCoordinateSystem coordinateSystem;
    }

    /// <summary>
    /// A two-value choice, 0 or 1, rather than a bit mask, so its values should not be combined
    /// with OR.
    /// </summary>
    public enum __MIDL___MIDL_itf_libxtinstrument_0001_0446_0002 : int
    {
        enManipulatorNonRotationalNeedle = 0,
        enManipulatorRotationalNeedle = 1,
    }

    /// <summary>
    /// The event-id enums that follow reuse small integers. The value 1 appears in most of them, so
    /// an id only identifies an event together with the enum or source it belongs to.
    /// </summary>
    public enum _enAperturesEvents : int
    {
        event_AperturesListChanged = 1,
    }

    /// <summary>
    /// Ids 1 to 3 are contiguous.
    /// </summary>
    public enum _enAutoIdleControlEventIDs : int
    {
        event_AutoIdleControl_OnGoingIdle = 1,
        event_AutoIdleControl_OnWentIdle = 2,
        event_AutoIdleControl_OnTimerReset = 3,
    }

    public enum _enAutoLUTEventIDs : int
    {
        event_SystemLutEnableChanged = 1,
    }

    public enum _enBeamCurrentsEventIDs : int
    {
        event_BeamCurrentsListChanged = 1,
    }

    public enum _enBeamTravelEventIDs : int
    {
        event_BeamTravel_StateChanged = 1,
        event_BeamTravel_ControllableChanged = 2,
        event_BeamTravel_SightBeamChanged = 3,
    }

    public enum _enCPBeamEventIDs : int
    {
        event_CPBeamStateChanged = 1,
        event_CPBeamScanPatterningStateChanged = 2,
    }

    public enum _enChargeNeutralizerEventIDs : int
    {
        event_OnChargeNeutralizerStateChanged = 1,
    }

    /// <summary>
    /// The single id is 13, not 1, so code cannot assume each enum starts at 1.
    /// </summary>
    public enum _enDBHeightmapEventIDs : int
    {
        event_DBHeightmap_DataChanged = 13,
    }

    /// <summary>
    /// The ids have gaps (2, 4, 7, 8, 9, 11, 12, 14, 15). Looping over a numeric range, or casting
    /// an arbitrary integer, produces values that have no name.
    /// </summary>
    public enum _enDBPositioningEventIDs : int
    {
        event_DBPositioning_PositionChanged = 2,
        event_DBPositioning_UserLimitsChanged = 4,
        event_DBPositioning_StateChanged = 7,
        event_DBPositioning_DBPositioningError = 8,
        event_DBPositioning_ProgressUpdate = 9,
        event_DBPositioning_ApproachingUserLimit = 11,
        event_DBPositioning_ReachedUserLimit = 12,
        event_DBPositioning_ActiveStageChanged = 14,
        event_DBPositioning_TransformChanged = 15,
    }

    /// <summary>
    /// Ids 1 to 3 report changes to description, selectability and enabled state.
    /// </summary>
    public enum _enDetectorEventIDs : int
    {
        event_OnDetectorDescriptionChanged = 1,
        event_OnDetectorSelectableChanged = 2,
        event_OnDetectorEnabledChanged = 3,
    }

    public enum _enExternalModeSettingsEventIDs : int
    {
        event_ExternalModeSettings_ResolutionChanged = 1,
    }

    public enum _enFibSourceEventIDs : int
    {
        event_HeatAlert = 1,
    }

    public enum _enFilterEventIDs : int
    {
        event_Filter_TypeChanged = 1,
        event_Filter_SettingsChanged = 2,
        event_Filter_NumberOfFramesChanged = 3,
        event_Filter_ControllableChanged = 4,
    }

    public enum _enFullFrameSettingsEventIDs : int
    {
        event_FullFrameSettings_ResolutionChanged = 1,
    }

    public enum _enGISEventIDs : int
    {
        event_OnGISStateChanged = 1,
    }

    public enum _enGISPortEventIDs : int
    {
        event_OnGISPortNeedleStateChanged = 1,
        event_OnGISPortHeaterStateChanged = 2,
        event_OnGISPortHeaterProgressChanged = 3,
        event_OnGISPortValveStateChanged = 4,
        event_OnGISPortStateChanged = 5,
    }

    /// <summary>
    /// The ids start at 100 and run to 103, so they cannot be confused with the low ids other enums
    /// use.
    /// </summary>
    public enum _enIRDetectorEventIDs : int
    {
        event_AutoContrastEnableChanged = 100,
        event_AutoContrastContinuousChanged = 101,
        event_BackgroundCorrectionStateChanged = 102,
        event_BackgroundCorrectionChanged = 103,
    }

    /// <summary>
    /// Ids 1 to 7 are contiguous.
    /// </summary>
    public enum _enImageDataSourceEventIDs : int
    {
        event_DataSource_StateChanged = 1,
        event_DataSource_AttachedDetectorChanged = 2,
        event_DataSource_DetectorApplicationChanged = 3,
        event_DataSource_AttachedImageChanged = 4,
        event_DataSource_ControllableChanged = 5,
        event_DataSource_StartableChanged = 6,
        event_DataSource_DriftCorrectedChanged = 7,
    }

    /// <summary>
    /// Ids 1 to 5 cover state changes, lock and unlock, and client connect and disconnect.
    /// </summary>
    public enum _enInstrumentEventIDs : int
    {
        event_OnInstrumentStateChanged = 1,
        event_OnInstrumentLocked = 2,
        event_OnInstrumentUnlocked = 3,
        event_OnInstrumentClientConnect = 4,
        event_OnInstrumentClientDisconnect = 5,
    }

    /// <summary>
    /// The single id is 100, like the other enums that start at 100.
    /// </summary>
    public enum _enInterlacedSpiGrabFrameEventIDs : int
    {
        event_InterlacedSpiGrabFrame_Finished = 100,
    }

    public enum _enLineModeSettingsEventIDs : int
    {
        event_LineModeSettings_ResolutionChanged = 1,
        event_LineModeSettings_PositionChanged = 2,
    }

    public enum _enLoadLockEventIDs : int
    {
        event_LoadLockStateChanged = 1,
        event_LoadLockRunningActionChanged = 2,
    }

    /// <summary>
    /// These members use a different prefix from the event_ style of the others, but their values
    /// still run 1 to 3.
    /// </summary>
    public enum _enManualExchangeDeviceEventIDs : int
    {
        ManualExchangeDeviceEventIds_ManualExchangeStateChanged = 1,
        ManualExchangeDeviceEventIds_VentCommandStateChanged = 2,
        ManualExchangeDeviceEventIds_PumpCommandStateChanged = 3,
    }

    public enum _enManualLoaderEventIDs : int
    {
        event_ManualLoaderStateChanged = 1,
    }

    /// <summary>
    /// Ids 1 to 3 cover adding an entry, retracting one, and emptying the list.
    /// </summary>
    public enum _enMessageListEventIDs : int
    {
        event_OnMessageListEntryAdded = 1,
        event_OnMessageListEntryRetracted = 2,
        event_OnMessageListEmptied = 3,
    }

    /// <summary>
    /// Ids 1 to 6 are contiguous.
    /// </summary>
    public enum _enMixParametersEventIDs : int
    {
        event_OnMixTypeChanged = 1,
        event_OnMixSourcesChanged = 2,
        event_OnMixSourceRatioChanged = 3,
        event_OnMixSourceColorBlackChanged = 4,
        event_OnMixSourceColorWhiteChanged = 5,
        event_OnMixSourceInvertedChanged = 6,
    }

    public enum _enNanochemixGasEventIDs : int
    {
        event_NanochemixGas_StateChanged = 1,
        event_NanochemixGas_ControllableChanged = 2,
    }

    public enum _enNanochemixNozzleEventIDs : int
    {
        event_NanochemixNozzle_StateChanged = 1,
        event_NanochemixNozzle_ControllableChanged = 2,
    }

    /// <summary>
    /// The ids start at 100, the same as the IR-detector enum. That value is also reused inside
    /// those enums, so the owning enum must be known to tell them apart.
    /// </summary>
    public enum _enNocEventIDs : int
    {
        event_Noc_ButtonStateChanged = 100,
        event_Noc_WorkingPositionChanged = 101,
    }

    public enum _enOmniProbeEventIDs : int
    {
        event_OmniProbeStateChanged = 1,
    }

    /// <summary>
    /// Each parameter enum from here to the end declares exactly one id, 1, for its value-changed
    /// event.
    /// </summary>
    public enum _enParameterAreaCalculationEventIDs : int
    {
        event_OnParameterAreaCalculationValueChanged = 1,
    }

    public enum _enParameterAxesMask2EventIDs : int
    {
        event_OnParameterAxesMask2ValueChanged = 1,
    }

    public enum _enParameterCircularScanDirectionEventIDs : int
    {
        event_OnParameterCircularScanDirectionValueChanged = 1,
    }

    public enum _enParameterCircularScanTypeEventIDs : int
    {
        event_OnParameterCircularScanTypeValueChanged = 1,
    }

    public enum _enParameterDBBeamTypeEventIDs : int
    {
        event_OnParameterDBBeamTypeValueChanged = 1,
    }

    public enum _enParameterFillStyleEventIDs : int
    {
        event_OnParameterFillStyleValueChanged = 1,
    }

    /// <summary>
    /// This is the last single-id parameter enum, and it also uses 1.
    /// </summary>
    public enum _enParameterMillModeEventIDs : int
    {
        event_OnParameterMillModeValueChanged = 1,
    }
}
