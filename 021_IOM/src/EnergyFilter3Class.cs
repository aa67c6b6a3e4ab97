/*
 * Exposes a COM energy-filter object to managed code through a runtime callable wrapper. No member
 * here has a managed body: each extern member marked InternalCall is routed by the runtime to the
 * slot of the COM interface it belongs to. The same object can be reached through several
 * interface versions, and most of them have their own explicit implementations, so which slot runs
 * depends on the interface reference the caller holds. Mode, dispersion and magnification are
 * changed through Start and Wait method pairs. Shifts, aperture, drift tube and detector
 * illumination are plain properties. The class has no fields, so all state lives in the COM object
 * and every interface view shares it.
 */
namespace IOM
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.CompilerServices;




    /// <summary>
    /// ComImport makes new EnergyFilter3Class() create the COM object registered under this Guid,
    /// which serves as its CLSID. ClassInterfaceType.None means no class interface is built, so COM
    /// sees only the listed interfaces. The ComSourceInterfaces string names three event source
    /// interfaces. Each name is followed by a null character, and the list ends with an extra one;
    /// the attribute needs that format to split the names.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("IOM.IEnergyFilterEvents4\0IOM.IEnergyFilterEvents2\0IOM.IEnergyFilterEvents3\0\0"), Guid("419D56FD-74B6-42F8-9E0C-431C166F7C02")]
    public class EnergyFilter3Class : IEnergyFilter3, EnergyFilter3, IEnergyFilterEvents4_Event, IEnergyFilter2, IEnergyFilter4, IEnergyFilter5, IEnergyFilterEvents2_Event, IEnergyFilterEvents3_Event

    {
        /// <summary>
        /// Public and virtual, so it implicitly implements IsAvailable for any listed interface
        /// that declares it and has no explicit implementation below. Calls through IEnergyFilter2,
        /// IEnergyFilter4 or IEnergyFilter5 go to their explicit versions instead. By default COM
        /// interop marshals the bool result as a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsAvailable();

        /// <summary>
        /// The target mode is passed by value as an enum. ComAliasName only records the type
        /// library alias and does not change how the value is marshaled. The wrapper does no check
        /// against SupportedModes, so any refusal of an unsupported mode comes from the COM object,
        /// as an exception converted from the failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartSetMode([In, System.Runtime.InteropServices.ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);

        /// <summary>
        /// Takes nothing and returns nothing, so a caller observes only when it returns or the
        /// exception raised for a failing HRESULT. Any link to the mode given to StartSetMode is
        /// kept inside the COM object, not in this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitSetMode();

        /// <summary>
        /// The dispersion crosses as a COM interface pointer for IEnergyFilterDispersion2. The COM
        /// side therefore receives a reference to the object, not a copy of its values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartSetDispersion([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);

        /// <summary>
        /// Like WaitSetMode, it has no result value. A failure reported by the COM call comes back
        /// as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitSetDispersion();

        /// <summary>
        /// Follows the same pattern as StartSetDispersion, with the magnification passed as an
        /// IEnergyFilterMagnification2 interface pointer marked In.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartSetMagnification([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitSetMagnification();

        /// <summary>
        /// Declared here as a public virtual member and again below as explicit implementations for
        /// IEnergyFilter2, IEnergyFilter4 and IEnergyFilter5. All of them call the same COM object
        /// and differ only in which interface slot is invoked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void WaitForHighTensionEnergyShiftSettled();

        /// <summary>
        /// Explicit implementation, reachable only through an IEnergyFilter2 reference and never as
        /// a public member of the class. The name comes back as a BSTR, which the marshaler
        /// converts to a managed string and then frees.
        /// </summary>
        extern string IEnergyFilter2.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IEnergyFilter2.IsAvailable();

        /// <summary>
        /// Returned as a SAFEARRAY of VT_I4, so each mode crosses as a 32-bit integer and is read
        /// back as an EnergyFilterMode. An integer with no named enum member still arrives
        /// unchanged, because the conversion does not validate. For example, a two-element
        /// SAFEARRAY yields an array of length 2.
        /// </summary>
        extern EnergyFilterMode[] IEnergyFilter2.SupportedModes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)]
            get;
        }

        /// <summary>
        /// Returns the collection wrapped as a COM interface. There is no managed backing field, so
        /// each read calls the COM object again.
        /// </summary>
        extern IEnergyFilterDispersionCollection2 IEnergyFilter2.SupportedDispersions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IEnergyFilterApertureCollection2 IEnergyFilter2.SupportedApertures
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The getter returns the current aperture as an interface. The setter passes the new one
        /// as an In interface pointer, so data flows only toward the COM object.
        /// </summary>
        extern IEnergyFilterAperture2 IEnergyFilter2.Aperture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// On IEnergyFilter2 the slit is typed as IEnergyFilterSlit2. IEnergyFilter4 and
        /// IEnergyFilter5 return it as a bare IUnknown object that callers must cast themselves.
        /// </summary>
        extern IEnergyFilterSlit2 IEnergyFilter2.Slit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// This flag and the IlluminateDetectorUniformly property below are separate COM calls. The
        /// wrapper does not read this flag before the setter runs.
        /// </summary>
        extern bool IEnergyFilter2.SupportsIlluminateDetectorUniformly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A read-write bool marshaled as VARIANT_BOOL in both directions. In on the setter's
        /// parameter means nothing is copied back to the caller.
        /// </summary>
        extern bool IEnergyFilter2.IlluminateDetectorUniformly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IEnergyFilter2.SupportsPrismEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// The allowed range comes back as a RangeFloat interface rather than two doubles. Reading
        /// its bounds therefore means further calls on that object.
        /// </summary>
        extern Rendario.Common.gen.RangeFloat IEnergyFilter2.PrismEnergyShiftRange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// A plain double in both directions. The setter does not clamp to PrismEnergyShiftRange in
        /// managed code, so any bounds check happens in the COM object.
        /// </summary>
        extern double IEnergyFilter2.PrismEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IEnergyFilter2.SupportsHighTensionEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern Rendario.Common.gen.RangeFloat IEnergyFilter2.HighTensionEnergyShiftRange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Same shape as PrismEnergyShift. HighTensionEnergyShiftIsAvailable and
        /// WaitForHighTensionEnergyShiftSettled are distinct calls, and this setter does not invoke
        /// them.
        /// </summary>
        extern double IEnergyFilter2.HighTensionEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Gives the collection of drift tube settings. ActiveDriftTubeSetting below gets and sets
        /// the selected setting as an EnergyFilterDriftTubeSetting2 interface pointer.
        /// </summary>
        extern IEnergyFilterDriftTubeSettingCollection2 IEnergyFilter2.DriftTubeSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The setter passes the chosen setting as an In interface pointer. The COM side keeps a
        /// reference to that object, not a snapshot of its values.
        /// </summary>
        extern EnergyFilterDriftTubeSetting2 IEnergyFilter2.ActiveDriftTubeSetting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Read-only on every interface version in this class, so it cannot be assigned through
        /// this wrapper.
        /// </summary>
        extern double IEnergyFilter2.TotalEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-only. It returns the calibration as an interface, and further work goes through
        /// calls on that object.
        /// </summary>
        extern EnergyFilterZeroLossPeakCalibration2 IEnergyFilter2.ZeroLossPeakCalibration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IEnergyFilterMagnificationCollection2 IEnergyFilter2.SupportedMagnifications
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern bool IEnergyFilter2.HighTensionEnergyShiftIsAvailable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter2.WaitForHighTensionEnergyShiftSettled();

        /// <summary>
        /// The IEnergyFilter4 block repeats most IEnergyFilter2 members as separate explicit
        /// implementations, because each interface version has its own vtable. A call through
        /// IEnergyFilter2 and one through IEnergyFilter4 hit different slots even when the names
        /// match.
        /// </summary>
        extern string IEnergyFilter4.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IEnergyFilter4.IsAvailable();

        /// <summary>
        /// OpticsState appears only on IEnergyFilter4 and IEnergyFilter5. ComAliasName on the
        /// property and on its getter's return keeps the type library name, but marshaling stays a
        /// plain integer enum.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("IOM.FilterOpticsState")]
        extern FilterOpticsState IEnergyFilter4.OpticsState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("IOM.FilterOpticsState")]
            get;
        }

        extern EnergyFilterMode[] IEnergyFilter4.SupportedModes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)]
            get;
        }

        extern IEnergyFilterDispersionCollection2 IEnergyFilter4.SupportedDispersions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IEnergyFilterApertureCollection2 IEnergyFilter4.SupportedApertures
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Read-only here. The mode changes only through StartSetMode below, so reading it back is
        /// the way to see what the COM object now reports.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasName("IOM.EnergyFilterMode")]
        extern EnergyFilterMode IEnergyFilter4.Mode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("IOM.EnergyFilterMode")]
            get;
        }

        /// <summary>
        /// IEnergyFilter4's own StartSetMode slot, separate from the public virtual method even
        /// though the signatures match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter4.StartSetMode([In, System.Runtime.InteropServices.ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter4.WaitSetMode();

        extern IEnergyFilterAperture2 IEnergyFilter4.Aperture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// Returned as IUnknown and typed object, so the caller must cast to a concrete interface.
        /// That cast performs a QueryInterface on the COM object.
        /// </summary>
        extern object IEnergyFilter4.Slit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        /// <summary>
        /// Read-only current dispersion, of the same IEnergyFilterDispersion2 type that
        /// StartSetDispersion accepts.
        /// </summary>
        extern IEnergyFilterDispersion2 IEnergyFilter4.Dispersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter4.StartSetDispersion([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter4.WaitSetDispersion();

        extern bool IEnergyFilter4.SupportsIlluminateDetectorUniformly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern bool IEnergyFilter4.IlluminateDetectorUniformly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IEnergyFilter4.SupportsPrismEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern Rendario.Common.gen.RangeFloat IEnergyFilter4.PrismEnergyShiftRange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern double IEnergyFilter4.PrismEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IEnergyFilter4.SupportsHighTensionEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern Rendario.Common.gen.RangeFloat IEnergyFilter4.HighTensionEnergyShiftRange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern double IEnergyFilter4.HighTensionEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern IEnergyFilterDriftTubeSettingCollection2 IEnergyFilter4.DriftTubeSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern EnergyFilterDriftTubeSetting2 IEnergyFilter4.ActiveDriftTubeSetting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern double IEnergyFilter4.TotalEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern EnergyFilterZeroLossPeakCalibration2 IEnergyFilter4.ZeroLossPeakCalibration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IEnergyFilterMagnificationCollection2 IEnergyFilter4.SupportedMagnifications
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Magnification is readable only through IEnergyFilter4 and IEnergyFilter5. It changes
        /// through StartSetMagnification, not through a setter.
        /// </summary>
        extern IEnergyFilterMagnification2 IEnergyFilter4.Magnification
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter4.StartSetMagnification([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter4.WaitSetMagnification();

        extern bool IEnergyFilter4.HighTensionEnergyShiftIsAvailable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter4.WaitForHighTensionEnergyShiftSettled();

        /// <summary>
        /// The IEnergyFilter5 block declares the same members as IEnergyFilter4 in a different
        /// order. Member order in this class does not affect which COM slot a member reaches,
        /// because the interface declaration defines the vtable layout.
        /// </summary>
        extern string IEnergyFilter5.Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool IEnergyFilter5.IsAvailable();

        [System.Runtime.InteropServices.ComAliasName("IOM.FilterOpticsState")]
        extern FilterOpticsState IEnergyFilter5.OpticsState
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("IOM.FilterOpticsState")]
            get;
        }

        /// <summary>
        /// The same SAFEARRAY of VT_I4 marshaling as the other SupportedModes getters, here through
        /// the IEnergyFilter5 slot.
        /// </summary>
        extern EnergyFilterMode[] IEnergyFilter5.SupportedModes
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)]
            get;
        }

        [System.Runtime.InteropServices.ComAliasName("IOM.EnergyFilterMode")]
        extern EnergyFilterMode IEnergyFilter5.Mode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.ComAliasName("IOM.EnergyFilterMode")]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter5.StartSetMode([In, System.Runtime.InteropServices.ComAliasName("IOM.EnergyFilterMode")] EnergyFilterMode EnergyFilterMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter5.WaitSetMode();

        extern IEnergyFilterDispersionCollection2 IEnergyFilter5.SupportedDispersions
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IEnergyFilterDispersion2 IEnergyFilter5.Dispersion
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter5.StartSetDispersion([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterDispersion2 pIEnergyFilterDispersion);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter5.WaitSetDispersion();

        extern IEnergyFilterMagnificationCollection2 IEnergyFilter5.SupportedMagnifications
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IEnergyFilterMagnification2 IEnergyFilter5.Magnification
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter5.StartSetMagnification([In, MarshalAs(UnmanagedType.Interface)] IEnergyFilterMagnification2 pIMagnification);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter5.WaitSetMagnification();

        /// <summary>
        /// Like IEnergyFilter4.Slit, it returns an untyped IUnknown object rather than
        /// IEnergyFilterSlit2.
        /// </summary>
        extern object IEnergyFilter5.Slit
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.IUnknown)]
            get;
        }

        extern IEnergyFilterApertureCollection2 IEnergyFilter5.SupportedApertures
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern IEnergyFilterAperture2 IEnergyFilter5.Aperture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern bool IEnergyFilter5.SupportsPrismEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern Rendario.Common.gen.RangeFloat IEnergyFilter5.PrismEnergyShiftRange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern double IEnergyFilter5.PrismEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IEnergyFilter5.SupportsHighTensionEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// A separate call from SupportsHighTensionEnergyShift. Neither property is consulted by
        /// the HighTensionEnergyShift setter in managed code.
        /// </summary>
        extern bool IEnergyFilter5.HighTensionEnergyShiftIsAvailable
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern Rendario.Common.gen.RangeFloat IEnergyFilter5.HighTensionEnergyShiftRange
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern double IEnergyFilter5.HighTensionEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// Takes nothing and returns nothing. A failing HRESULT from the COM object surfaces as an
        /// exception, and a normal return is the only other outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IEnergyFilter5.WaitForHighTensionEnergyShiftSettled();

        extern IEnergyFilterDriftTubeSettingCollection2 IEnergyFilter5.DriftTubeSettings
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern EnergyFilterDriftTubeSetting2 IEnergyFilter5.ActiveDriftTubeSetting
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        extern double IEnergyFilter5.TotalEnergyShift
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        extern EnergyFilterZeroLossPeakCalibration2 IEnergyFilter5.ZeroLossPeakCalibration
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        extern bool IEnergyFilter5.SupportsIlluminateDetectorUniformly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Read-write bool with VARIANT_BOOL marshaling. It calls the IEnergyFilter5 slot of the
        /// same COM object that the IEnergyFilter2 and IEnergyFilter4 versions reach.
        /// </summary>
        extern bool IEnergyFilter5.IlluminateDetectorUniformly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }
}
