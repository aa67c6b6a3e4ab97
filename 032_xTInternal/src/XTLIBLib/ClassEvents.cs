/*
 * Gives nine partial classes the events that complete their events interfaces. A public event
 * whose name and delegate type match an interface event implements it implicitly, so no explicit
 * interface syntax appears. Each event is virtual extern: its add and remove accessors carry no C#
 * body, so subscribing with += or -= is bound outside this source. The delegate type always comes
 * from that class's own events interface, even where two classes share an event name, so handlers
 * are typed per class.
 */
namespace XTLIBLib
{
    /// <summary>
    /// The events BeamControlClass raises through _IBeamControlEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class BeamControlClass
    {
        /// <summary>
        /// Declared as a pair with the next event, one per Actual and Target variant. The two
        /// delegate types are distinct, so a delegate instance made for one cannot be added to the
        /// other, though one method whose signature fits both can be passed to each.
        /// </summary>
        public virtual extern event _IBeamControlEvents_BeamShiftActualValueChangedEventHandler BeamShiftActualValueChanged;
        public virtual extern event _IBeamControlEvents_BeamShiftTargetValueChangedEventHandler BeamShiftTargetValueChanged;
    }

    /// <summary>
    /// The events CCDChannelClass raises through _ICCDChannelEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class CCDChannelClass
    {
        /// <summary>
        /// These use the same event names as ChannelClass's ChannelState pair but are typed by
        /// _ICCDChannelEvents_ delegates, so code subscribing on both classes needs separate
        /// delegate instances.
        /// </summary>
        public virtual extern event _ICCDChannelEvents_ChannelStateActualValueChangedEventHandler ChannelStateActualValueChanged;
        public virtual extern event _ICCDChannelEvents_ChannelStateTargetValueChangedEventHandler ChannelStateTargetValueChanged;
        /// <summary>
        /// DisplayState and DisplayPosition have no Actual/Target split here, just as in
        /// ChannelClass.
        /// </summary>
        public virtual extern event _ICCDChannelEvents_DisplayStateValueChangedEventHandler DisplayStateValueChanged;
        public virtual extern event _ICCDChannelEvents_DisplayPositionValueChangedEventHandler DisplayPositionValueChanged;
    }

    /// <summary>
    /// The events ChannelClass raises through _IChannelEvents_Event; the class lists the interface but
    /// shows none of its events.
    /// </summary>
    public partial class ChannelClass
    {
        /// <summary>
        /// ChannelClass carries 21 events. Seven are Actual/Target pairs (Contrast, Brightness,
        /// FilterMode, FilterFrames, ChannelState, VideoScopeState and VideoScopeLine), and seven
        /// are single events from VideoScopeData down.
        /// </summary>
        public virtual extern event _IChannelEvents_ContrastActualValueChangedEventHandler ContrastActualValueChanged;
        public virtual extern event _IChannelEvents_ContrastTargetValueChangedEventHandler ContrastTargetValueChanged;
        public virtual extern event _IChannelEvents_BrightnessActualValueChangedEventHandler BrightnessActualValueChanged;
        public virtual extern event _IChannelEvents_BrightnessTargetValueChangedEventHandler BrightnessTargetValueChanged;
        public virtual extern event _IChannelEvents_FilterModeActualValueChangedEventHandler FilterModeActualValueChanged;
        public virtual extern event _IChannelEvents_FilterModeTargetValueChangedEventHandler FilterModeTargetValueChanged;
        public virtual extern event _IChannelEvents_FilterFramesActualValueChangedEventHandler FilterFramesActualValueChanged;
        public virtual extern event _IChannelEvents_FilterFramesTargetValueChangedEventHandler FilterFramesTargetValueChanged;
        /// <summary>
        /// ChannelState also appears on CCDChannelClass; the events here use _IChannelEvents_
        /// delegates.
        /// </summary>
        public virtual extern event _IChannelEvents_ChannelStateActualValueChangedEventHandler ChannelStateActualValueChanged;
        public virtual extern event _IChannelEvents_ChannelStateTargetValueChangedEventHandler ChannelStateTargetValueChanged;
        public virtual extern event _IChannelEvents_VideoScopeStateActualValueChangedEventHandler VideoScopeStateActualValueChanged;
        public virtual extern event _IChannelEvents_VideoScopeStateTargetValueChangedEventHandler VideoScopeStateTargetValueChanged;
        public virtual extern event _IChannelEvents_VideoScopeLineActualValueChangedEventHandler VideoScopeLineActualValueChanged;
        public virtual extern event _IChannelEvents_VideoScopeLineTargetValueChangedEventHandler VideoScopeLineTargetValueChanged;
        /// <summary>
        /// VideoScopeData has no Target counterpart, unlike the VideoScope state and line events
        /// above it.
        /// </summary>
        public virtual extern event _IChannelEvents_VideoScopeDataValueChangedEventHandler VideoScopeDataValueChanged;
        public virtual extern event _IChannelEvents_DisplayStateValueChangedEventHandler DisplayStateValueChanged;
        public virtual extern event _IChannelEvents_DisplayPositionValueChangedEventHandler DisplayPositionValueChanged;
        /// <summary>
        /// AutoCB and AutoFocus each expose a Progress and an Executing event rather than an
        /// Actual/Target pair, so a caller tracking either needs both subscriptions.
        /// </summary>
        public virtual extern event _IChannelEvents_AutoCBProgressChangedEventHandler AutoCBProgressChanged;
        public virtual extern event _IChannelEvents_AutoCBExecutingChangedEventHandler AutoCBExecutingChanged;
        public virtual extern event _IChannelEvents_AutoFocusProgressChangedEventHandler AutoFocusProgressChanged;
        public virtual extern event _IChannelEvents_AutoFocusExecutingChangedEventHandler AutoFocusExecutingChanged;
    }

    /// <summary>
    /// The events ChannelsClass raises through _IChannelsEvents_Event; the class lists the interface
    /// but shows none of its events.
    /// </summary>
    public partial class ChannelsClass
    {
        /// <summary>
        /// The XTLIBLib. qualifier resolves to the same delegate type the bare name would inside
        /// this namespace; it has no other effect.
        /// </summary>
        public virtual extern event XTLIBLib._IChannelsEvents_ActiveChannelChangedEventHandler ActiveChannelChanged;
    }

    /// <summary>
    /// The events ElectronBeamControl4Class raises through _IElectronBeamControl4Events_Event; the
    /// class lists the interface but shows none of its events.
    /// </summary>
    public partial class ElectronBeamControl4Class
    {
        /// <summary>
        /// ElectronBeamControl4Class declares only this event and does not repeat the events of
        /// ElectronBeamControlClass, which is a separate partial class with its own events
        /// interface.
        /// </summary>
        public virtual extern event _IElectronBeamControl4Events_ActiveApertureChangedEventHandler ActiveApertureChanged;
    }

    /// <summary>
    /// The events ElectronBeamControlClass raises through _IElectronBeamControlEvents_Event; the class
    /// lists the interface but shows none of its events.
    /// </summary>
    public partial class ElectronBeamControlClass
    {
        /// <summary>
        /// Twelve events in six Actual/Target pairs: HTVoltage, HTOnOff, SpotSize, FWD, BeamBlank
        /// and Stigmator. The XTLIBLib. prefix on each type does not change which type is meant.
        /// </summary>
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_HTVoltageActualValueChangedEventHandler HTVoltageActualValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_HTVoltageTargetValueChangedEventHandler HTVoltageTargetValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_HTOnOffActualValueChangedEventHandler HTOnOffActualValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_HTOnOffTargetValueChangedEventHandler HTOnOffTargetValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_SpotSizeActualValueChangedEventHandler SpotSizeActualValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_SpotSizeTargetValueChangedEventHandler SpotSizeTargetValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_FWDActualValueChangedEventHandler FWDActualValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_FWDTargetValueChangedEventHandler FWDTargetValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_BeamBlankActualValueChangedEventHandler BeamBlankActualValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_BeamBlankTargetValueChangedEventHandler BeamBlankTargetValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_StigmatorActualValueChangedEventHandler StigmatorActualValueChanged;
        public virtual extern event XTLIBLib._IElectronBeamControlEvents_StigmatorTargetValueChangedEventHandler StigmatorTargetValueChanged;
    }

    /// <summary>
    /// The events ScanControlClass raises through _IScanControlEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class ScanControlClass
    {
        /// <summary>
        /// Ten quantities, each declared as an Actual event followed by a Target event: ScanMode,
        /// DwellTime, NrOfVertPixels, NrOfHorPixels, SpecimenTilt, ScanFieldSize, Rotation,
        /// SelectedArea, SelectedAreaState and Spot.
        /// </summary>
        public virtual extern event _IScanControlEvents_ScanModeActualValueChangedEventHandler ScanModeActualValueChanged;
        public virtual extern event _IScanControlEvents_ScanModeTargetValueChangedEventHandler ScanModeTargetValueChanged;
        public virtual extern event _IScanControlEvents_DwellTimeActualValueChangedEventHandler DwellTimeActualValueChanged;
        public virtual extern event _IScanControlEvents_DwellTimeTargetValueChangedEventHandler DwellTimeTargetValueChanged;
        /// <summary>
        /// Vertical and horizontal pixel counts are separate events, so a handler watching both
        /// dimensions must subscribe to both the NrOfVertPixels and NrOfHorPixels pairs.
        /// </summary>
        public virtual extern event _IScanControlEvents_NrOfVertPixelsActualValueChangedEventHandler NrOfVertPixelsActualValueChanged;
        public virtual extern event _IScanControlEvents_NrOfVertPixelsTargetValueChangedEventHandler NrOfVertPixelsTargetValueChanged;
        public virtual extern event _IScanControlEvents_NrOfHorPixelsActualValueChangedEventHandler NrOfHorPixelsActualValueChanged;
        public virtual extern event _IScanControlEvents_NrOfHorPixelsTargetValueChangedEventHandler NrOfHorPixelsTargetValueChanged;
        public virtual extern event _IScanControlEvents_SpecimenTiltActualValueChangedEventHandler SpecimenTiltActualValueChanged;
        public virtual extern event _IScanControlEvents_SpecimenTiltTargetValueChangedEventHandler SpecimenTiltTargetValueChanged;
        public virtual extern event _IScanControlEvents_ScanFieldSizeActualValueChangedEventHandler ScanFieldSizeActualValueChanged;
        public virtual extern event _IScanControlEvents_ScanFieldSizeTargetValueChangedEventHandler ScanFieldSizeTargetValueChanged;
        public virtual extern event _IScanControlEvents_RotationActualValueChangedEventHandler RotationActualValueChanged;
        public virtual extern event _IScanControlEvents_RotationTargetValueChangedEventHandler RotationTargetValueChanged;
        /// <summary>
        /// SelectedArea and SelectedAreaState are distinct events with their own delegate types, so
        /// subscribing to one does not deliver the other.
        /// </summary>
        public virtual extern event _IScanControlEvents_SelectedAreaActualValueChangedEventHandler SelectedAreaActualValueChanged;
        public virtual extern event _IScanControlEvents_SelectedAreaTargetValueChangedEventHandler SelectedAreaTargetValueChanged;
        public virtual extern event _IScanControlEvents_SelectedAreaStateActualValueChangedEventHandler SelectedAreaStateActualValueChanged;
        public virtual extern event _IScanControlEvents_SelectedAreaStateTargetValueChangedEventHandler SelectedAreaStateTargetValueChanged;
        public virtual extern event _IScanControlEvents_SpotActualValueChangedEventHandler SpotActualValueChanged;
        public virtual extern event _IScanControlEvents_SpotTargetValueChangedEventHandler SpotTargetValueChanged;
    }

    /// <summary>
    /// The events StageControlClass raises through _IStageControlEvents_Event; the class lists the
    /// interface but shows none of its events.
    /// </summary>
    public partial class StageControlClass
    {
        /// <summary>
        /// StageControlClass has no Actual/Target split: position and limits each have a single
        /// event.
        /// </summary>
        public virtual extern event _IStageControlEvents_StageActualPositionChangedEventHandler StageActualPositionChanged;
        public virtual extern event _IStageControlEvents_StageLimitsChangedEventHandler StageLimitsChanged;
    }

    /// <summary>
    /// The events VacSystemControlClass raises through _IVacSystemControlEvents_Event; the class lists
    /// the interface but shows none of its events.
    /// </summary>
    public partial class VacSystemControlClass
    {
        /// <summary>
        /// Two pairs, Pressure and Mode, each declared with Actual first and Target second.
        /// </summary>
        public virtual extern event _IVacSystemControlEvents_PressureActualValueChangedEventHandler PressureActualValueChanged;
        public virtual extern event _IVacSystemControlEvents_PressureTargetValueChangedEventHandler PressureTargetValueChanged;
        public virtual extern event _IVacSystemControlEvents_ModeActualValueChangedEventHandler ModeActualValueChanged;
        public virtual extern event _IVacSystemControlEvents_ModeTargetValueChangedEventHandler ModeTargetValueChanged;
    }
}
