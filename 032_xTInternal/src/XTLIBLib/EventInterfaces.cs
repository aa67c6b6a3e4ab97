/*
 * Declares the .NET events through which COM objects of this library report changes back to
 * managed code. Each interface ties a source interface to an event provider class through
 * ComEventInterface. The runtime creates that provider when a handler is first added, and the
 * provider holds the connection point it advised. FHidden keeps these interfaces out of
 * type-library browsing, and ComVisible(false) keeps them from being exported back to COM. The
 * coclass interfaces take them as bases, so the events appear on the same reference as the
 * methods.
 */
using System.Runtime.InteropServices;

namespace XTLIBLib
{
    /// <summary>
    /// The source is _IBeamControlEvents. Both events form an actual/target pair, each with its own
    /// delegate type, so a handler must be added separately to each event it should hear.
    /// </summary>
    [ComEventInterface(typeof(_IBeamControlEvents), typeof(_IBeamControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IBeamControlEvents_Event
    {
        event _IBeamControlEvents_BeamShiftActualValueChangedEventHandler BeamShiftActualValueChanged;
        event _IBeamControlEvents_BeamShiftTargetValueChangedEventHandler BeamShiftTargetValueChanged;
    }

    /// <summary>
    /// This is the largest set here: 21 events served by _IChannelEvents_EventProvider. Seven
    /// actual/target pairs come first. Three single value-changed events follow, then two
    /// progress/executing pairs.
    /// </summary>
    [ComEventInterface(typeof(_IChannelEvents), typeof(_IChannelEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IChannelEvents_Event
    {
        /// <summary>
        /// Contrast and brightness each have an Actual and a Target event. Subscribing to one does
        /// not subscribe to the other.
        /// </summary>
        event _IChannelEvents_ContrastActualValueChangedEventHandler ContrastActualValueChanged;
        event _IChannelEvents_ContrastTargetValueChangedEventHandler ContrastTargetValueChanged;
        event _IChannelEvents_BrightnessActualValueChangedEventHandler BrightnessActualValueChanged;
        event _IChannelEvents_BrightnessTargetValueChangedEventHandler BrightnessTargetValueChanged;
        event _IChannelEvents_FilterModeActualValueChangedEventHandler FilterModeActualValueChanged;
        event _IChannelEvents_FilterModeTargetValueChangedEventHandler FilterModeTargetValueChanged;
        event _IChannelEvents_FilterFramesActualValueChangedEventHandler FilterFramesActualValueChanged;
        event _IChannelEvents_FilterFramesTargetValueChangedEventHandler FilterFramesTargetValueChanged;
        event _IChannelEvents_ChannelStateActualValueChangedEventHandler ChannelStateActualValueChanged;
        event _IChannelEvents_ChannelStateTargetValueChangedEventHandler ChannelStateTargetValueChanged;
        event _IChannelEvents_VideoScopeStateActualValueChangedEventHandler VideoScopeStateActualValueChanged;
        event _IChannelEvents_VideoScopeStateTargetValueChangedEventHandler VideoScopeStateTargetValueChanged;
        event _IChannelEvents_VideoScopeLineActualValueChangedEventHandler VideoScopeLineActualValueChanged;
        event _IChannelEvents_VideoScopeLineTargetValueChangedEventHandler VideoScopeLineTargetValueChanged;
        /// <summary>
        /// VideoScopeData, DisplayState and DisplayPosition each have a single ValueChanged event,
        /// with no actual/target split.
        /// </summary>
        event _IChannelEvents_VideoScopeDataValueChangedEventHandler VideoScopeDataValueChanged;
        event _IChannelEvents_DisplayStateValueChangedEventHandler DisplayStateValueChanged;
        event _IChannelEvents_DisplayPositionValueChangedEventHandler DisplayPositionValueChanged;
        /// <summary>
        /// AutoCB and AutoFocus each report through two events. One is named for progress, the
        /// other for whether the operation is executing.
        /// </summary>
        event _IChannelEvents_AutoCBProgressChangedEventHandler AutoCBProgressChanged;
        event _IChannelEvents_AutoCBExecutingChangedEventHandler AutoCBExecutingChanged;
        event _IChannelEvents_AutoFocusProgressChangedEventHandler AutoFocusProgressChanged;
        event _IChannelEvents_AutoFocusExecutingChangedEventHandler AutoFocusExecutingChanged;
    }

    /// <summary>
    /// Channels raises one event only, for a change of active channel.
    /// </summary>
    [ComEventInterface(typeof(_IChannelsEvents), typeof(_IChannelsEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IChannelsEvents_Event
    {
        /// <summary>
        /// The namespace prefix names the same delegate that the short name would resolve to inside
        /// XTLIBLib.
        /// </summary>
        event XTLIBLib._IChannelsEvents_ActiveChannelChangedEventHandler ActiveChannelChanged;
    }

    /// <summary>
    /// Carries the single event of the ElectronBeamControl4 source. The ElectronBeamControl4
    /// coclass interface takes this as its events base.
    /// </summary>
    [ComEventInterface(typeof(_IElectronBeamControl4Events), typeof(_IElectronBeamControl4Events_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IElectronBeamControl4Events_Event
    {
        event _IElectronBeamControl4Events_ActiveApertureChangedEventHandler ActiveApertureChanged;
    }

    /// <summary>
    /// Twelve events forming six actual/target pairs. Every delegate name here is
    /// namespace-qualified, which resolves to the same types as the short names would.
    /// </summary>
    [ComEventInterface(typeof(_IElectronBeamControlEvents), typeof(_IElectronBeamControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IElectronBeamControlEvents_Event
    {
        event XTLIBLib._IElectronBeamControlEvents_HTVoltageActualValueChangedEventHandler HTVoltageActualValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_HTVoltageTargetValueChangedEventHandler HTVoltageTargetValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_HTOnOffActualValueChangedEventHandler HTOnOffActualValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_HTOnOffTargetValueChangedEventHandler HTOnOffTargetValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_SpotSizeActualValueChangedEventHandler SpotSizeActualValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_SpotSizeTargetValueChangedEventHandler SpotSizeTargetValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_FWDActualValueChangedEventHandler FWDActualValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_FWDTargetValueChangedEventHandler FWDTargetValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_BeamBlankActualValueChangedEventHandler BeamBlankActualValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_BeamBlankTargetValueChangedEventHandler BeamBlankTargetValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_StigmatorActualValueChangedEventHandler StigmatorActualValueChanged;
        event XTLIBLib._IElectronBeamControlEvents_StigmatorTargetValueChangedEventHandler StigmatorTargetValueChanged;
    }

    /// <summary>
    /// Declares no events even though VideoControl takes it as a base. No handler can be added
    /// through it, so no connection is made through this interface.
    /// </summary>
    [ComEventInterface(typeof(_IVideoControlEvents), typeof(_IVideoControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVideoControlEvents_Event
    {
    }

    /// <summary>
    /// Four actual/target pairs for the ElectronBeamControl3 source. Its provider is one of those
    /// whose Finalize appears in EventProviders.cs.
    /// </summary>
    [ComEventInterface(typeof(_IElectronBeamControl3Events), typeof(_IElectronBeamControl3Events_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IElectronBeamControl3Events_Event
    {
        event _IElectronBeamControl3Events_LandingEnergyActualValueChangedEventHandler LandingEnergyActualValueChanged;
        event _IElectronBeamControl3Events_LandingEnergyTargetValueChangedEventHandler LandingEnergyTargetValueChanged;
        event _IElectronBeamControl3Events_BeamDecelerationActualValueChangedEventHandler BeamDecelerationActualValueChanged;
        event _IElectronBeamControl3Events_BeamDecelerationTargetValueChangedEventHandler BeamDecelerationTargetValueChanged;
        event _IElectronBeamControl3Events_StageBiasActualValueChangedEventHandler StageBiasActualValueChanged;
        event _IElectronBeamControl3Events_StageBiasTargetValueChangedEventHandler StageBiasTargetValueChanged;
        event _IElectronBeamControl3Events_LensModeActualValueChangedEventHandler LensModeActualValueChanged;
        event _IElectronBeamControl3Events_LensModeTargetValueChangedEventHandler LensModeTargetValueChanged;
    }

    /// <summary>
    /// Pressure and mode pairs. The provider for this source also has its Finalize in the providers
    /// file.
    /// </summary>
    [ComEventInterface(typeof(_IVacSystemControlEvents), typeof(_IVacSystemControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IVacSystemControlEvents_Event
    {
        event _IVacSystemControlEvents_PressureActualValueChangedEventHandler PressureActualValueChanged;
        event _IVacSystemControlEvents_PressureTargetValueChangedEventHandler PressureTargetValueChanged;
        event _IVacSystemControlEvents_ModeActualValueChangedEventHandler ModeActualValueChanged;
        event _IVacSystemControlEvents_ModeTargetValueChangedEventHandler ModeTargetValueChanged;
    }

    /// <summary>
    /// Empty like the video events interface: nothing can be subscribed, so no connection is made
    /// through it.
    /// </summary>
    [ComEventInterface(typeof(_IDetectorGroupEvents), typeof(_IDetectorGroupEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IDetectorGroupEvents_Event
    {
    }

    /// <summary>
    /// Four events, each a single ValueChanged with no actual/target split.
    /// </summary>
    [ComEventInterface(typeof(_IElectronBeamControl2Events), typeof(_IElectronBeamControl2Events_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IElectronBeamControl2Events_Event
    {
        event _IElectronBeamControl2Events_ZFWDCouplingValueChangedEventHandler ZFWDCouplingValueChanged;
        event _IElectronBeamControl2Events_FWDFollowsZValueChangedEventHandler FWDFollowsZValueChanged;
        event _IElectronBeamControl2Events_EmissionCurrentValueChangedEventHandler EmissionCurrentValueChanged;
        event _IElectronBeamControl2Events_SourceBrokenValueChangedEventHandler SourceBrokenValueChanged;
    }

    /// <summary>
    /// Two events: one for the actual position and one for a change of limits. Neither has a target
    /// counterpart.
    /// </summary>
    [ComEventInterface(typeof(_IStageControlEvents), typeof(_IStageControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IStageControlEvents_Event
    {
        event _IStageControlEvents_StageActualPositionChangedEventHandler StageActualPositionChanged;
        event _IStageControlEvents_StageLimitsChangedEventHandler StageLimitsChanged;
    }

    /// <summary>
    /// Ten actual/target pairs, twenty events in all, every one added through
    /// _IScanControlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IScanControlEvents), typeof(_IScanControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IScanControlEvents_Event
    {
        event _IScanControlEvents_ScanModeActualValueChangedEventHandler ScanModeActualValueChanged;
        event _IScanControlEvents_ScanModeTargetValueChangedEventHandler ScanModeTargetValueChanged;
        event _IScanControlEvents_DwellTimeActualValueChangedEventHandler DwellTimeActualValueChanged;
        event _IScanControlEvents_DwellTimeTargetValueChangedEventHandler DwellTimeTargetValueChanged;
        event _IScanControlEvents_NrOfVertPixelsActualValueChangedEventHandler NrOfVertPixelsActualValueChanged;
        event _IScanControlEvents_NrOfVertPixelsTargetValueChangedEventHandler NrOfVertPixelsTargetValueChanged;
        event _IScanControlEvents_NrOfHorPixelsActualValueChangedEventHandler NrOfHorPixelsActualValueChanged;
        event _IScanControlEvents_NrOfHorPixelsTargetValueChangedEventHandler NrOfHorPixelsTargetValueChanged;
        event _IScanControlEvents_SpecimenTiltActualValueChangedEventHandler SpecimenTiltActualValueChanged;
        event _IScanControlEvents_SpecimenTiltTargetValueChangedEventHandler SpecimenTiltTargetValueChanged;
        event _IScanControlEvents_ScanFieldSizeActualValueChangedEventHandler ScanFieldSizeActualValueChanged;
        event _IScanControlEvents_ScanFieldSizeTargetValueChangedEventHandler ScanFieldSizeTargetValueChanged;
        event _IScanControlEvents_RotationActualValueChangedEventHandler RotationActualValueChanged;
        event _IScanControlEvents_RotationTargetValueChangedEventHandler RotationTargetValueChanged;
        event _IScanControlEvents_SelectedAreaActualValueChangedEventHandler SelectedAreaActualValueChanged;
        event _IScanControlEvents_SelectedAreaTargetValueChangedEventHandler SelectedAreaTargetValueChanged;
        event _IScanControlEvents_SelectedAreaStateActualValueChangedEventHandler SelectedAreaStateActualValueChanged;
        event _IScanControlEvents_SelectedAreaStateTargetValueChangedEventHandler SelectedAreaStateTargetValueChanged;
        event _IScanControlEvents_SpotActualValueChangedEventHandler SpotActualValueChanged;
        event _IScanControlEvents_SpotTargetValueChangedEventHandler SpotTargetValueChanged;
    }

    /// <summary>
    /// One actual/target pair for leveling. This source's provider is among those with a Finalize
    /// in the providers file.
    /// </summary>
    [ComEventInterface(typeof(_IConsoleControlEvents), typeof(_IConsoleControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IConsoleControlEvents_Event
    {
        event _IConsoleControlEvents_LevelingActualValueChangedEventHandler LevelingActualValueChanged;
        event _IConsoleControlEvents_LevelingTargetValueChangedEventHandler LevelingTargetValueChanged;
    }

    /// <summary>
    /// Declares no events although MicroscopeControl inherits it, so that interface exposes only
    /// the members of IMicroscopeControl.
    /// </summary>
    [ComEventInterface(typeof(_IMicroscopeControlEvents), typeof(_IMicroscopeControlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _IMicroscopeControlEvents_Event
    {
    }
}
