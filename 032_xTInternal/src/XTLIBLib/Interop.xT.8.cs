#pragma warning disable 1591

namespace XTLIBLib {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime;

    /// <summary>
    /// The Guid is the interface identifier COM uses to match this interface, so it must stay equal
    /// to the one the COM side declares. InterfaceIsIDispatch means calls arrive through
    /// IDispatch::Invoke by dispatch ID, not through vtable slots. Reordering the members therefore
    /// does not change which method runs, but changing any DispId does.
    /// </summary>
    [ComImport()]
    [Guid("60A2DBC2-CCE5-11D4-A641-00B0D03B7B0E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IChannelEvents
    {
        
        /// <summary>
        /// In this interface, dispatch IDs 1 to 14 come in Actual/Target pairs: the odd ID carries
        /// the Actual notification and the next even ID the Target one with the same parameter
        /// type. For example, 1 and 2 both pass one double. PreserveSig keeps the declared
        /// signature as is, with no HRESULT to exception translation.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ContrastActualValueChanged([In()] double dContrast);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ContrastTargetValueChanged([In()] double dContrast);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BrightnessActualValueChanged([In()] double dBrightness);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BrightnessTargetValueChanged([In()] double dBrightness);
        
        /// <summary>
        /// ComAliasName only records the type library name of the parameter type as metadata. It
        /// does not alter how the enum value is marshaled, so editing it leaves the call unchanged.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FilterModeActualValueChanged([In()] [ComAliasName("XTLIBLib.XTLibFilterMode")] XTLibFilterMode varXTLibFilterMode);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FilterModeTargetValueChanged([In()] [ComAliasName("XTLIBLib.XTLibFilterMode")] XTLibFilterMode varXTLibFilterMode);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FilterFramesActualValueChanged([In()] [ComAliasName("XTLIBLib.XTLibFilterFrames")] XTLibFilterFrames varXTLibFilterFrames);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FilterFramesTargetValueChanged([In()] [ComAliasName("XTLIBLib.XTLibFilterFrames")] XTLibFilterFrames varXTLibFilterFrames);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChannelStateActualValueChanged([In()] [ComAliasName("XTLIBLib.XTLibChannelState")] XTLibChannelState varXTLibChannelState);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChannelStateTargetValueChanged([In()] [ComAliasName("XTLIBLib.XTLibChannelState")] XTLibChannelState varXTLibChannelState);
        
        /// <summary>
        /// The bool arrives through a dispatch call as a converted VARIANT argument, and [In] marks
        /// it as passed into the callee only.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VideoScopeStateActualValueChanged([In()] bool bState);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VideoScopeStateTargetValueChanged([In()] bool bState);
        
        /// <summary>
        /// This pair (IDs 13 and 14) omits the [In] attribute. A by-value int is marshaled into the
        /// callee only, so this behaves the same as the neighbouring [In] parameters.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VideoScopeLineActualValueChanged(int lLineNumber);
        
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VideoScopeLineTargetValueChanged(int lLineNumber);
        
        /// <summary>
        /// IDs 15 and 17 carry no argument, so the call itself delivers no new value to the
        /// handler.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VideoScopeDataValueChanged();
        
        /// <summary>
        /// IDs 16 to 21 are single notifications with no Actual/Target twin.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisplayStateValueChanged(bool bState);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisplayPositionValueChanged();
        
        /// <summary>
        /// IDs 18 and 20 pass an int progress value, while 19 and 21 pass a bool. The code sets no
        /// range for either value.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoCBProgressChanged(int lProgress);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoCBExecutingChanged(bool bState);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoFocusProgressChanged(int lProgress);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AutoFocusExecutingChanged(bool bState);
    }
    
    /// <summary>
    /// Each delegate below repeats the parameter list and [In] and ComAliasName attributes of the
    /// interface method named in its own name. ComVisible(false) keeps these delegate types out of
    /// what COM sees, so they exist only for managed code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IChannelEvents_ContrastActualValueChangedEventHandler([In()] double dContrast);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_ContrastTargetValueChangedEventHandler([In()] double dContrast);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_BrightnessActualValueChangedEventHandler([In()] double dBrightness);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_BrightnessTargetValueChangedEventHandler([In()] double dBrightness);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_FilterModeActualValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.XTLibFilterMode")] XTLibFilterMode varXTLibFilterMode);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_FilterModeTargetValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.XTLibFilterMode")] XTLibFilterMode varXTLibFilterMode);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_FilterFramesActualValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.XTLibFilterFrames")] XTLibFilterFrames varXTLibFilterFrames);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_FilterFramesTargetValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.XTLibFilterFrames")] XTLibFilterFrames varXTLibFilterFrames);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_ChannelStateActualValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.XTLibChannelState")] XTLibChannelState varXTLibChannelState);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_ChannelStateTargetValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.XTLibChannelState")] XTLibChannelState varXTLibChannelState);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_VideoScopeStateActualValueChangedEventHandler([In()] bool bState);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_VideoScopeStateTargetValueChangedEventHandler([In()] bool bState);
    
    /// <summary>
    /// Like the interface methods they mirror, these two delegates take a plain int with no [In]
    /// attribute. The signatures still match.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IChannelEvents_VideoScopeLineActualValueChangedEventHandler(int lLineNumber);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_VideoScopeLineTargetValueChangedEventHandler(int lLineNumber);
    
    /// <summary>
    /// These parameterless delegates match DispIds 15 and 17, whose calls deliver no value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IChannelEvents_VideoScopeDataValueChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_DisplayStateValueChangedEventHandler(bool bState);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_DisplayPositionValueChangedEventHandler();
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_AutoCBProgressChangedEventHandler(int lProgress);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_AutoCBExecutingChangedEventHandler(bool bState);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_AutoFocusProgressChangedEventHandler(int lProgress);
    
    [ComVisible(false)]
    public delegate void _IChannelEvents_AutoFocusExecutingChangedEventHandler(bool bState);

    /// <summary>
    /// This interface has a single notification at dispatch ID 1. As with the other interfaces
    /// here, its Guid must match the COM definition for calls to be routed to it.
    /// </summary>
    [ComImport()]
    [Guid("3720D594-0D38-4975-8A94-9D79D7EEE3AC")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IChannelsEvents
    {
        
        /// <summary>
        /// The parameter has no [In] attribute. As a by-value argument it is still passed into the
        /// callee only, and ComAliasName records the type library name of its enum type.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ActiveChannelChanged([ComAliasName("XTLIBLib.XTLibActiveChannel")] XTLibActiveChannel varXTLibActiveChannel);
    }
    
    /// <summary>
    /// This delegate mirrors ActiveChannelChanged, including the missing [In] attribute, so its
    /// parameter list matches the interface method exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IChannelsEvents_ActiveChannelChangedEventHandler([ComAliasName("XTLIBLib.XTLibActiveChannel")] XTLibActiveChannel varXTLibActiveChannel);

    /// <summary>
    /// This interface holds an Actual/Target pair at dispatch IDs 1 and 2. Both take the same
    /// LevelingState value.
    /// </summary>
    [ComImport()]
    [Guid("F2A02F81-4F6A-4120-AFD6-4DA48B19AFDE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IConsoleControlEvents
    {
        
        /// <summary>
        /// The parameter has the same name as its type, LevelingState. That is legal C#, and in
        /// this signature the name refers only to the argument.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LevelingActualValueChanged([In()] [ComAliasName("XTLIBLib.LevelingState")] LevelingState LevelingState);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LevelingTargetValueChanged([In()] [ComAliasName("XTLIBLib.LevelingState")] LevelingState LevelingState);
    }
    
    /// <summary>
    /// The two delegates follow the interface order, Actual first and Target second, and keep the
    /// same parameter name and attributes.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IConsoleControlEvents_LevelingActualValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.LevelingState")] LevelingState LevelingState);
    
    [ComVisible(false)]
    public delegate void _IConsoleControlEvents_LevelingTargetValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.LevelingState")] LevelingState LevelingState);

    /// <summary>
    /// This interface's four notifications are not arranged in Actual/Target pairs. Each dispatch
    /// ID from 1 to 4 has its own meaning and parameter.
    /// </summary>
    [ComImport()]
    [Guid("BC6BD640-D40D-463B-87FE-031042DCADCD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IElectronBeamControl2Events
    {
        
        /// <summary>
        /// IDs 1, 2 and 4 pass a bool, and ID 3 passes a double, all marked [In].
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ZFWDCouplingValueChanged([In()] bool bZFWDCoupling);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FWDFollowsZValueChanged([In()] bool bFWDFollowsZ);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EmissionCurrentValueChanged([In()] double dEmissionCurrent);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SourceBrokenValueChanged([In()] bool bSourceBroken);
    }
    
    /// <summary>
    /// These four delegates line up one to one with dispatch IDs 1 to 4 of
    /// _IElectronBeamControl2Events, in the same order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IElectronBeamControl2Events_ZFWDCouplingValueChangedEventHandler([In()] bool bZFWDCoupling);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl2Events_FWDFollowsZValueChangedEventHandler([In()] bool bFWDFollowsZ);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl2Events_EmissionCurrentValueChangedEventHandler([In()] double dEmissionCurrent);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl2Events_SourceBrokenValueChangedEventHandler([In()] bool bSourceBroken);

    /// <summary>
    /// Dispatch IDs 1 to 8 here form four Actual/Target pairs, with the odd ID for Actual and the
    /// even ID for Target. IDs 1 and 2 and IDs 5 and 6 pass a double, 3 and 4 pass a bool, and 7
    /// and 8 pass a LensMode value.
    /// </summary>
    [ComImport()]
    [Guid("F781EAFF-5370-49E1-B3E5-E58B81649B9E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IElectronBeamControl3Events
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LandingEnergyActualValueChanged([In()] double dLandingEnergy);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LandingEnergyTargetValueChanged([In()] double dLandingEnergy);
        
        /// <summary>
        /// This pair reports its state as a bool, unlike the double-valued pairs around it, so
        /// handlers for IDs 3 and 4 need a bool parameter.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeamDecelerationActualValueChanged([In()] bool bBdIsOn);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeamDecelerationTargetValueChanged([In()] bool bBdIsOn);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StageBiasActualValueChanged([In()] double dStageBias);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StageBiasTargetValueChanged([In()] double dStageBias);
        
        /// <summary>
        /// The parameter name matches its type name LensMode, as in the console interface.
        /// ComAliasName records the type library alias and does not affect marshaling.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LensModeActualValueChanged([In()] [ComAliasName("XTLIBLib.LensMode")] LensMode LensMode);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LensModeTargetValueChanged([In()] [ComAliasName("XTLIBLib.LensMode")] LensMode LensMode);
    }
    
    /// <summary>
    /// These delegates keep the same Actual-then-Target order as dispatch IDs 1 to 8 above, and
    /// each has the parameter type of its counterpart.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IElectronBeamControl3Events_LandingEnergyActualValueChangedEventHandler([In()] double dLandingEnergy);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl3Events_LandingEnergyTargetValueChangedEventHandler([In()] double dLandingEnergy);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl3Events_BeamDecelerationActualValueChangedEventHandler([In()] bool bBdIsOn);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl3Events_BeamDecelerationTargetValueChangedEventHandler([In()] bool bBdIsOn);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl3Events_StageBiasActualValueChangedEventHandler([In()] double dStageBias);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl3Events_StageBiasTargetValueChangedEventHandler([In()] double dStageBias);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl3Events_LensModeActualValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.LensMode")] LensMode LensMode);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControl3Events_LensModeTargetValueChangedEventHandler([In()] [ComAliasName("XTLIBLib.LensMode")] LensMode LensMode);

    /// <summary>
    /// This interface has a single notification at dispatch ID 1, and it takes no arguments.
    /// </summary>
    [ComImport()]
    [Guid("853B0FAE-0F43-457A-8EF8-6FFD7F8D6BFB")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IElectronBeamControl4Events
    {
        
        /// <summary>
        /// The call delivers no value, so receiving it carries no data beyond the notification
        /// itself.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ActiveApertureChanged();
    }
    
    /// <summary>
    /// This delegate mirrors ActiveApertureChanged with an empty parameter list.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IElectronBeamControl4Events_ActiveApertureChangedEventHandler();

    /// <summary>
    /// Dispatch IDs 1 to 12 form six Actual/Target pairs in the same odd/even layout as the channel
    /// interface. IDs 1 and 2, 5 to 8, and 11 and 12 pass doubles, while 3 and 4 and 9 and 10 pass
    /// bools.
    /// </summary>
    [ComImport()]
    [Guid("7B34B3F5-8AD9-11D4-A5EF-00B0D03B7B0E")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IElectronBeamControlEvents
    {
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HTVoltageActualValueChanged([In()] double dHTVoltage);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HTVoltageTargetValueChanged([In()] double dHTVoltage);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HTOnOffActualValueChanged([In()] bool bHTOnOff);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HTOnOffTargetValueChanged([In()] bool bHTOnOff);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SpotSizeActualValueChanged([In()] double dSpotSize);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SpotSizeTargetValueChanged([In()] double dSpotSize);
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FWDActualValueChanged([In()] double dFWD);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FWDTargetValueChanged([In()] double dFWD);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeamBlankActualValueChanged([In()] bool bBeamBlank);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeamBlankTargetValueChanged([In()] bool bBeamBlank);
        
        /// <summary>
        /// IDs 11 and 12 are the only notifications in this file with two arguments. Both values,
        /// dValueX and dValueY, arrive together in one call rather than as separate notifications.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StigmatorActualValueChanged([In()] double dValueX, [In()] double dValueY);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StigmatorTargetValueChanged([In()] double dValueX, [In()] double dValueY);
    }
    
    /// <summary>
    /// These twelve delegates mirror dispatch IDs 1 to 12 in order, each with the exact parameter
    /// list of its interface method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_HTVoltageActualValueChangedEventHandler([In()] double dHTVoltage);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_HTVoltageTargetValueChangedEventHandler([In()] double dHTVoltage);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_HTOnOffActualValueChangedEventHandler([In()] bool bHTOnOff);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_HTOnOffTargetValueChangedEventHandler([In()] bool bHTOnOff);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_SpotSizeActualValueChangedEventHandler([In()] double dSpotSize);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_SpotSizeTargetValueChangedEventHandler([In()] double dSpotSize);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_FWDActualValueChangedEventHandler([In()] double dFWD);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_FWDTargetValueChangedEventHandler([In()] double dFWD);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_BeamBlankActualValueChangedEventHandler([In()] bool bBeamBlank);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_BeamBlankTargetValueChangedEventHandler([In()] bool bBeamBlank);
    
    /// <summary>
    /// This delegate and the next one take two doubles, matching the Stigmator pair. A handler must
    /// accept both X and Y in that order to fit the signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_StigmatorActualValueChangedEventHandler([In()] double dValueX, [In()] double dValueY);
    
    [ComVisible(false)]
    public delegate void _IElectronBeamControlEvents_StigmatorTargetValueChangedEventHandler([In()] double dValueX, [In()] double dValueY);
}
#pragma warning restore 1591
