/*
 * Declares the delegate types that event handlers must match, one per event, each named after its
 * interface, then an underscore, the event name and EventHandler. Every delegate returns void and
 * takes its event data by value, from none up to four arguments, so a handler cannot pass anything
 * back to the code raising the event. Unqualified parameter types resolve first in this namespace
 * and then through the xTInstrument import, while the global:: prefix pins the pattern-engine
 * enums to this namespace. Each delegate carries ComVisible(false), which keeps it out of what the
 * assembly exposes to COM.
 */
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [ComVisible(false)]
    public delegate void ILiveEdsSourceEvents_StateChangedEventHandler();

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnStateChangedEventHandler(global::Rendario.XT.Instrument.gen.enPatterningState state);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnProgressChangedEventHandler(int progress);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnActivePatternChangedEventHandler(int patternIndex);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnPatternProgressChangedEventHandler(int progress);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnRemainingTimeChangedEventHandler(double remainingTime);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnCleaningCrossSectionInterLineProgressChangedEventHandler(double progress);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnCleaningCrossSectionIntraLineProgressChangedEventHandler(double progress);

    /// <summary>
    /// Takes no arguments, so the event reports only that it happened and carries no data with it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnCleaningCrossSectionForcedToNextLineEventHandler();

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnElapsedTimeChangedEventHandler(double elapsedTime);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnCleaningCrossSectionForcedToPreviousLineEventHandler();

    /// <summary>
    /// This delegate passes progress as a double, like the cleaning cross-section delegates, while
    /// OnProgressChanged and OnPatternProgressChanged pass it as an int. A method written for one
    /// form cannot be attached where the other is expected, because value-type parameters must
    /// match exactly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnPatternProgressFloatChangedEventHandler(double progress);

    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnPatternPassesDoneChangedEventHandler(double passesDone);

    /// <summary>
    /// This is the only delegate here with more than two parameters. A handler must list bool, the
    /// signal-type enum, the endpoint-type enum and int in exactly this order to be assignable.
    /// </summary>
    [ComVisible(false)]
    public delegate void IPatternEngineEvents_OnEndpointDetectedEventHandler(bool detected, global::Rendario.XT.Instrument.gen.enEndpointDetectionSignalType signalType, global::Rendario.XT.Instrument.gen.enEndpointDetectionEndpointType endpointType, int value);

    [ComVisible(false)]
    public delegate void ISlicerAxisEvents_StateChangedEventHandler(SlicerAxisState newState);

    [ComVisible(false)]
    public delegate void ISlicerAxisEvents_PositionChangedEventHandler(double newPosition);

    [ComVisible(false)]
    public delegate void ISlicerAxisEvents_ControllabilityChangedEventHandler(bool newControllability);

    /// <summary>
    /// The leading underscores are only parameter names. Delegates match by parameter types, so
    /// renaming them affects nothing but callers that use named arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IVacuumNeedleValveEvents_OnStateChangedEventHandler(VacuumNeedleValveState _state);

    [ComVisible(false)]
    public delegate void IVacuumNeedleValveEvents_OnValueChangedEventHandler(double _value);

    [ComVisible(false)]
    public delegate void IVacuumNeedleValveEvents_OnColorChangedEventHandler(VacuumDeviceColor _color);

    [ComVisible(false)]
    public delegate void IControlItemExternalTransferStateEvents_OnValueChangedEventHandler(enLoadlockExternalExchange stateValue);

    [ComVisible(false)]
    public delegate void IControlItemExternalTransferStateEvents_OnTargetValueChangedEventHandler(enLoadlockExternalExchange targetStateValue);

    [ComVisible(false)]
    public delegate void IControlItemExternalTransferStateEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IControlItemExternalTransferStateEvents_OnControllableChangedEventHandler(bool flag);

    [ComVisible(false)]
    public delegate void IControlItemExternalTransferStateEvents_OnAbortableChangedEventHandler(bool flag);

    /// <summary>
    /// The allowed and disallowed delegates have identical signatures but are distinct types. One
    /// method can be attached to both events, but an instance of one delegate cannot be assigned to
    /// the other without wrapping it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemExternalTransferStateEvents_OnStateAllowedChangedEventHandler(enLoadlockExternalExchange stateValue);

    [ComVisible(false)]
    public delegate void IControlItemExternalTransferStateEvents_OnStateDisallowedChangedEventHandler(enLoadlockExternalExchange stateValue);

    [ComVisible(false)]
    public delegate void IControlItemExternalTransferStateEvents_OnErrorEventHandler(int reason);

    /// <summary>
    /// Unlike its sibling delegates, which pass enLoadlockExternalExchange, bool or an int reason,
    /// this one passes a plain int value.
    /// </summary>
    [ComVisible(false)]
    public delegate void IControlItemExternalTransferStateEvents__OnSynchronizedChangedEventHandler(int value);
}
