/*
 * Declares the .NET event side of ten COM source interfaces, so managed code can subscribe with +=
 * and -= instead of implementing a connection point sink itself. Each interface is tied by
 * ComEventInterface to its source interface and to an event provider class, and the runtime routes
 * each add and remove of an event on a COM wrapper to that provider. FHidden keeps the interfaces
 * out of type library browsers, and ComVisible(false) keeps them from being exposed back to COM.
 * Every event has its own delegate type, so a handler must match that delegate's signature.
 */
using System.Runtime.InteropServices;

namespace xTInternal
{
    /// <summary>
    /// Six events for the GIS array. They are served by IMdlGISArrayEvents_EventProvider, whose
    /// Finalize unadvises the sinks that remain when the provider is disposed.
    /// </summary>
    [ComEventInterface(typeof(IMdlGISArrayEvents), typeof(IMdlGISArrayEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMdlGISArrayEvents_Event
    {
        /// <summary>
        /// Handlers added here end up as sink helpers in the provider's list, each with the cookie
        /// that Finalize later passes to Unadvise.
        /// </summary>
        event IMdlGISArrayEvents_EvGISChangedEventHandler EvGISChanged;
        event IMdlGISArrayEvents_EvGISErrorEventHandler EvGISError;
        event IMdlGISArrayEvents_EvGISOpenedEventHandler EvGISOpened;
        event IMdlGISArrayEvents_EvGISClosedEventHandler EvGISClosed;
        event IMdlGISArrayEvents_EvGISInsertedEventHandler EvGISInserted;
        event IMdlGISArrayEvents_EvGISRetractedEventHandler EvGISRetracted;
    }

    /// <summary>
    /// The interface that BhvPatternParameters inherits. BhvPatternParametersClass declares its one
    /// event with the same name and delegate type.
    /// </summary>
    [ComEventInterface(typeof(IBhvPatternParametersEvents), typeof(IBhvPatternParametersEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBhvPatternParametersEvents_Event
    {
        event IBhvPatternParametersEvents_OnPatternParametersChangedEventHandler OnPatternParametersChanged;
    }

    /// <summary>
    /// The largest set, twenty-six events. Most of them repeat the actual, target and measured
    /// triplets of IMdlTempControllerBaseEvents_Event with an SM infix. They come from a separate
    /// source interface and provider, so subscribing here does not subscribe to the controller base
    /// events.
    /// </summary>
    [ComEventInterface(typeof(IMdlTempStateMachineEvents), typeof(IMdlTempStateMachineEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMdlTempStateMachineEvents_Event
    {
        event IMdlTempStateMachineEvents_EvSMStateChangedEventHandler EvSMStateChanged;
        event IMdlTempStateMachineEvents_EvSMReceivedEventEventHandler EvSMReceivedEvent;
        event IMdlTempStateMachineEvents_EvSMProfileLineChangedEventHandler EvSMProfileLineChanged;
        event IMdlTempStateMachineEvents_EvSMProfileStepChangedEventHandler EvSMProfileStepChanged;
        event IMdlTempStateMachineEvents_EvSMActiveDeviceChangedEventHandler EvSMActiveDeviceChanged;
        event IMdlTempStateMachineEvents_EvSMActualTempChangedEventHandler EvSMActualTempChanged;
        event IMdlTempStateMachineEvents_EvSMTargetTempChangedEventHandler EvSMTargetTempChanged;
        event IMdlTempStateMachineEvents_EvSMMeasuredTempChangedEventHandler EvSMMeasuredTempChanged;
        event IMdlTempStateMachineEvents_EvSMActualRampChangedEventHandler EvSMActualRampChanged;
        event IMdlTempStateMachineEvents_EvSMTargetRampChangedEventHandler EvSMTargetRampChanged;
        event IMdlTempStateMachineEvents_EvSMMeasuredRampChangedEventHandler EvSMMeasuredRampChanged;
        event IMdlTempStateMachineEvents_EvSMActualDeltaChangedEventHandler EvSMActualDeltaChanged;
        event IMdlTempStateMachineEvents_EvSMTargetDeltaChangedEventHandler EvSMTargetDeltaChanged;
        event IMdlTempStateMachineEvents_EvSMMeasuredDeltaChangedEventHandler EvSMMeasuredDeltaChanged;
        event IMdlTempStateMachineEvents_EvSMActualHumidityChangedEventHandler EvSMActualHumidityChanged;
        event IMdlTempStateMachineEvents_EvSMTargetHumidityChangedEventHandler EvSMTargetHumidityChanged;
        event IMdlTempStateMachineEvents_EvSMMeasuredHumidityChangedEventHandler EvSMMeasuredHumidityChanged;
        event IMdlTempStateMachineEvents_EvSMControllerEnabledChangedEventHandler EvSMControllerEnabledChanged;
        event IMdlTempStateMachineEvents_EvSMRemainingTimeChangedEventHandler EvSMRemainingTimeChanged;
        event IMdlTempStateMachineEvents_EvSMStatusChangedEventHandler EvSMStatusChanged;
        event IMdlTempStateMachineEvents_EvSMDeviceOnChangedEventHandler EvSMDeviceOnChanged;
        event IMdlTempStateMachineEvents_EvSMValidProfileLinesCountChangedEventHandler EvSMValidProfileLinesCountChanged;
        /// <summary>
        /// The one member here without the SM infix, so handlers must subscribe by exactly this
        /// name.
        /// </summary>
        event IMdlTempStateMachineEvents_EvDeviceStatusChangedEventHandler EvDeviceStatusChanged;
        event IMdlTempStateMachineEvents_EvSMActualConstantPowerChangedEventHandler EvSMActualConstantPowerChanged;
        event IMdlTempStateMachineEvents_EvSMTargetConstantPowerChangedEventHandler EvSMTargetConstantPowerChanged;
        event IMdlTempStateMachineEvents_EvSMMeasuredConstantPowerChangedEventHandler EvSMMeasuredConstantPowerChanged;
    }

    /// <summary>
    /// Two events for user data, one for a change and one for invalid data, each with its own
    /// delegate type.
    /// </summary>
    [ComEventInterface(typeof(IBhvUserDataEvents), typeof(IBhvUserDataEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBhvUserDataEvents_Event
    {
        event IBhvUserDataEvents_OnUserDataChangedEventHandler OnUserDataChanged;
        event IBhvUserDataEvents_OnUserDataInvalidEventHandler OnUserDataInvalid;
    }

    /// <summary>
    /// A single event for a detector bias change.
    /// </summary>
    [ComEventInterface(typeof(IBhvDetectorListEvents), typeof(IBhvDetectorListEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBhvDetectorListEvents_Event
    {
        event IBhvDetectorListEvents_EvDetectorBiasChangedEventHandler EvDetectorBiasChanged;
    }

    /// <summary>
    /// Ten session events, most in pairs such as logged in and out, started and stopped, joined and
    /// disjoined, locked and unlocked. A handler added to one member of a pair does not receive the
    /// other.
    /// </summary>
    [ComEventInterface(typeof(IBhvSessionManagerEvents), typeof(IBhvSessionManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBhvSessionManagerEvents_Event
    {
        event IBhvSessionManagerEvents_OnUserLoggedInEventHandler OnUserLoggedIn;
        event IBhvSessionManagerEvents_OnUserLoggedOutEventHandler OnUserLoggedOut;
        event IBhvSessionManagerEvents_OnUserLevelChangedEventHandler OnUserLevelChanged;
        event IBhvSessionManagerEvents_OnSessionStartedEventHandler OnSessionStarted;
        event IBhvSessionManagerEvents_OnSessionStoppedEventHandler OnSessionStopped;
        event IBhvSessionManagerEvents_OnUserJoinedEventHandler OnUserJoined;
        event IBhvSessionManagerEvents_OnUserDisjoinedEventHandler OnUserDisjoined;
        event IBhvSessionManagerEvents_OnClientDisconnectedEventHandler OnClientDisconnected;
        event IBhvSessionManagerEvents_OnInstrumentLockedEventHandler OnInstrumentLocked;
        event IBhvSessionManagerEvents_OnInstrumentUnlockedEventHandler OnInstrumentUnlocked;
    }

    /// <summary>
    /// Sixteen events: the actual, target and measured values of temperature, ramp, delta, humidity
    /// and constant power, plus status.
    /// </summary>
    [ComEventInterface(typeof(IMdlTempControllerBaseEvents), typeof(IMdlTempControllerBaseEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IMdlTempControllerBaseEvents_Event
    {
        event IMdlTempControllerBaseEvents_EvActualTempChangedEventHandler EvActualTempChanged;
        event IMdlTempControllerBaseEvents_EvTargetTempChangedEventHandler EvTargetTempChanged;
        event IMdlTempControllerBaseEvents_EvMeasuredTempChangedEventHandler EvMeasuredTempChanged;
        event IMdlTempControllerBaseEvents_EvActualRampChangedEventHandler EvActualRampChanged;
        event IMdlTempControllerBaseEvents_EvTargetRampChangedEventHandler EvTargetRampChanged;
        event IMdlTempControllerBaseEvents_EvMeasuredRampChangedEventHandler EvMeasuredRampChanged;
        event IMdlTempControllerBaseEvents_EvActualDeltaChangedEventHandler EvActualDeltaChanged;
        event IMdlTempControllerBaseEvents_EvTargetDeltaChangedEventHandler EvTargetDeltaChanged;
        event IMdlTempControllerBaseEvents_EvMeasuredDeltaChangedEventHandler EvMeasuredDeltaChanged;
        event IMdlTempControllerBaseEvents_EvActualHumidityChangedEventHandler EvActualHumidityChanged;
        event IMdlTempControllerBaseEvents_EvTargetHumidityChangedEventHandler EvTargetHumidityChanged;
        event IMdlTempControllerBaseEvents_EvMeasuredHumidityChangedEventHandler EvMeasuredHumidityChanged;
        event IMdlTempControllerBaseEvents_EvStatusChangedEventHandler EvStatusChanged;
        event IMdlTempControllerBaseEvents_EvActualConstantPowerChangedEventHandler EvActualConstantPowerChanged;
        event IMdlTempControllerBaseEvents_EvTargetConstantPowerChangedEventHandler EvTargetConstantPowerChanged;
        event IMdlTempControllerBaseEvents_EvMeasuredConstantPowerChangedEventHandler EvMeasuredConstantPowerChanged;
    }

    /// <summary>
    /// This interface and IBhvStateManagerEvents_Event both declare EvYourEvent, but with distinct
    /// delegate types and providers. A delegate created for one cannot be added to the other.
    /// </summary>
    [ComEventInterface(typeof(IBhvUserManagerEvents), typeof(IBhvUserManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBhvUserManagerEvents_Event
    {
        event IBhvUserManagerEvents_EvYourEventEventHandler EvYourEvent;
    }

    [ComEventInterface(typeof(IBhvStateManagerEvents), typeof(IBhvStateManagerEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBhvStateManagerEvents_Event
    {
        event IBhvStateManagerEvents_EvYourEventEventHandler EvYourEvent;
    }

    /// <summary>
    /// One event for microscope state changes. Its provider unadvises the remaining sinks when it
    /// is disposed.
    /// </summary>
    [ComEventInterface(typeof(IBhvMicroscopeStateEvents), typeof(IBhvMicroscopeStateEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface IBhvMicroscopeStateEvents_Event
    {
        event IBhvMicroscopeStateEvents_EvMicroscopeStateChangedEventHandler EvMicroscopeStateChanged;
    }
}
