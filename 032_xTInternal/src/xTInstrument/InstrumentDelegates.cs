// Types of the instrument type library that these files name but do not hold. Its newer generation
// (Rendario.XT.Instrument.gen) holds them with the same Guids; that project references this one, so
// they are declared here as it declares them.

using System.Runtime.InteropServices;

namespace xTInstrument
{
    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnAbortableChangedEventHandler([In()] bool Value);

    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnControllableChangedEventHandler([In()] bool Value);

    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnErrorEventHandler([In()] [MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnFinishedEventHandler();

    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnStateAllowedChangedEventHandler([In()] enELensMode State);

    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnStateDisallowedChangedEventHandler([In()] enELensMode State);

    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnTargetValueChangedEventHandler([In()] enELensMode State);

    [ComVisible(false)]
    public delegate void IElectronBeamLensModeControlEvents_OnValueChangedEventHandler([In()] enELensMode State);

    [ComVisible(false)]
    public delegate void IPatternPolyLineEvents_OnErrorEventHandler([In(), MarshalAs(UnmanagedType.Error)] int Error);

    [ComVisible(false)]
    public delegate void IPatternPolyLineEvents_OnStateChangedEventHandler([In()] enPatternState State);

    [ComVisible(false)]
    public delegate void IPatternShapeEvents_OnErrorEventHandler([In(), MarshalAs(UnmanagedType.Error)] int Error);
}
