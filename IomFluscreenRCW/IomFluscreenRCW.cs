namespace IomFluscreenRCW
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The instrument's fluorescent screens; the instrument code takes the second-generation screen
    /// and casts it to IFluScreen2. Only the members the instrument code calls; the Guids do not
    /// show, so these are declared without ComImport.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IFluScreens
    {
        object FluScreen2 { [return: MarshalAs(UnmanagedType.IUnknown)] get; }
    }

    /// <summary>
    /// The main screen: its insertion state, the small screen's, moving it in and out, and the
    /// screen current (MeasureScreenCurrent starts a measurement, LastMeasuredScreenCurrent reads
    /// the last one).
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FNonExtensible)]
    public interface IFluScreen2
    {
        [return: ComAliasName("IomFluscreenRCW.enFluScreenInsertionState")]
        enFluScreenInsertionState GetInsertionState();

        [return: ComAliasName("IomFluscreenRCW.enFluScreenInsertionState")]
        enFluScreenInsertionState GetSmallScreenInsertionState();

        void Insert();

        void Retract();

        ScreenCurrentMeasurement MeasureScreenCurrent();

        ScreenCurrentMeasurement LastMeasuredScreenCurrent { get; }
    }

    /// <summary>
    /// A screen current reading: the raw value, and the calibrated one when a calibration exists.
    /// </summary>
    public struct ScreenCurrentMeasurement
    {
        public bool IsCalibrated;
        public double RawScreenCurrent;
        public double CalibratedScreenCurrent;
    }

    /// <summary>
    /// The insertion state of the main and the small screen; a screen on its way is moving.
    /// </summary>
    public enum enFluScreenInsertionState
    {
        enFluScreenInsertionState_Unknown = 0,
        enFluScreenInsertionState_Retracted = 1,
        enFluScreenInsertionState_Moving = 2,
        enFluScreenInsertionState_Inserted = 3
    }
}
