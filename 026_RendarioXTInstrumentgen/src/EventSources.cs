/*
 * Declares six event interfaces, all dispatch-based, so their events reach a sink as IDispatch
 * calls. Their parameter lists set the signatures that sink helpers and their delegates must
 * match.
 */
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IControlItemExternalTransferStateEvents
    {
        /// <summary>
        /// The state events pass an enLoadlockExternalExchange. OnError's reason is a plain int
        /// here, without the HRESULT marshaling the heat shield interface uses.
        /// </summary>
        void OnValueChanged(enLoadlockExternalExchange stateValue);
        void OnTargetValueChanged(enLoadlockExternalExchange targetStateValue);
        void OnFinished();
        void OnControllableChanged(bool flag);
        void OnAbortableChanged(bool flag);
        void OnStateAllowedChanged(enLoadlockExternalExchange stateValue);
        void OnStateDisallowedChanged(enLoadlockExternalExchange stateValue);
        void OnError(int reason);
        void _OnSynchronizedChanged(int value);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPatternEngineEvents
    {
        /// <summary>
        /// global:: spells out this namespace's enums from the root, so these names can't be read
        /// as xTInstrument types.
        /// </summary>
        void OnStateChanged(global::Rendario.XT.Instrument.gen.enPatterningState state);
        void OnProgressChanged(int progress);
        void OnActivePatternChanged(int patternIndex);
        void OnPatternProgressChanged(int progress);
        void OnRemainingTimeChanged(double remainingTime);
        void OnCleaningCrossSectionInterLineProgressChanged(double progress);
        void OnCleaningCrossSectionIntraLineProgressChanged(double progress);
        void OnCleaningCrossSectionForcedToNextLine();
        void OnElapsedTimeChanged(double elapsedTime);
        void OnCleaningCrossSectionForcedToPreviousLine();
        void OnPatternProgressFloatChanged(double progress);
        void OnPatternPassesDoneChanged(double passesDone);
        /// <summary>
        /// Reports four values in one call: whether an endpoint was detected, the signal type, the
        /// endpoint type and an int value.
        /// </summary>
        void OnEndpointDetected(bool detected, global::Rendario.XT.Instrument.gen.enEndpointDetectionSignalType signalType, global::Rendario.XT.Instrument.gen.enEndpointDetectionEndpointType endpointType, int value);
    }

    [ComImport]
    [Guid("F549D512-56C6-4181-B3CA-9A1724D4FC62")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISlicerAxisEvents
    {
        void StateChanged(SlicerAxisState newState);
        void PositionChanged(double newPosition);
        void ControllabilityChanged(bool newControllability);
    }

    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IVacuumNeedleValveEvents
    {
        void OnStateChanged(VacuumNeedleValveState _state);
        void OnValueChanged(double _value);
        void OnColorChanged(VacuumDeviceColor _color);
    }

    /// <summary>
    /// The heat shield code control's events, as every state control of this library raises them
    /// (IElectronBeamLensModeControlEvents and the others), with the heat shield code as the state.
    /// </summary>
    [ComImport]
    [Guid("243E174A-DB7B-4131-8E7E-8DD189FAED4B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITemperatureStageHeatShieldCodeControlEvents
    {
        /// <summary>
        /// The DispIds fix each event's dispatch ID, and the source calls by these numbers. IDs 1
        /// to 9 must stay paired with the same methods, even though the declaration order differs
        /// from the numbering.
        /// </summary>
        [DispId(4)]
        void OnValueChanged([In] enTemperatureStageHeatShieldCode State);
        [DispId(5)]
        void OnTargetValueChanged([In] enTemperatureStageHeatShieldCode State);
        [DispId(9)]
        void OnFinished();
        [DispId(2)]
        void OnControllableChanged([In] bool Value);
        [DispId(3)]
        void OnAbortableChanged([In] bool Value);
        [DispId(6)]
        void OnStateAllowedChanged([In] enTemperatureStageHeatShieldCode State);
        [DispId(7)]
        void OnStateDisallowedChanged([In] enTemperatureStageHeatShieldCode State);
        /// <summary>
        /// UnmanagedType.Error marks the int as an HRESULT; the matching sink helper delegate
        /// repeats this marshaling.
        /// </summary>
        [DispId(8)]
        void OnError([In, MarshalAs(UnmanagedType.Error)] int Error);
        [DispId(1)]
        void _OnSynchronizedChanged([In] int Value);
    }

    [Guid("F65C7F87-5EB1-446F-94A3-ED0C0CBD8CB5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILiveEdsSourceEvents
    {
        void StateChanged();
    }
}
