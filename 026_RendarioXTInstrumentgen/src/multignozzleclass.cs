/*
 * Wraps a movable MultiGis nozzle as a COM-imported class that raises both retractable-device
 * events and nozzle events. It also defines the position, state and transform types that its calls
 * use. Positions travel as MultiGisNozzlePosition, which tags x, y and z with an axis mask and a
 * coordinate system; the same struct carries velocities for Jog. The runtime forwards every call
 * to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using xTInstrument;

namespace Rendario.XT.Instrument.gen
{
    [Guid("D952A57F-0209-429C-B597-A6AF2C91E242")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("Rendario.XT.Instrument.gen.IRetractableDeviceEvents\0Rendario.XT.Instrument.gen.IMultiGisNozzleEvents\0\0")]
    [ComImport]
    public partial class MultiGisNozzleClass : IMultiGisNozzle, MultiGisNozzle, IRetractableDeviceEvents_Event, IMultiGisNozzleEvents_Event
    {
        /// <summary>
        /// Insert and Retract take no arguments, and the nozzle's state is read back as a
        /// MultiGisNozzleState, for example through WaitForNozzleState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Insert();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Retract();

        /// <summary>
        /// Unlike the gas classes, this wait is named WaitForNozzleState; it takes and returns a
        /// MultiGisNozzleState.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual MultiGisNozzleState WaitForNozzleState([In] MultiGisNozzleState State, [In] int TimeOut);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Vent();

        /// <summary>
        /// The coordinateSystem argument picks the frame, and the returned struct carries its own
        /// coordinateSystem and axisMask fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual MultiGisNozzlePosition GetPosition([In] MultiGisNozzleCoordinateSystem coordinateSystem);

        /// <summary>
        /// Position holds the values together with axisMask; for example AxisX|AxisZ (5) marks x
        /// and z as given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetPosition([In] MultiGisNozzlePosition Position);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SaveInsertPosition();

        /// <summary>
        /// Velocity reuses the position struct, so x, y and z carry rates per axis instead of
        /// coordinates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Jog([In] MultiGisNozzlePosition velocity);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void StopMove();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void Home();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual void SetMotionOverride();
    }

    /// <summary>
    /// Each coordinate system is a single bit; All is 15, that is 1|2|4|8, all four named systems
    /// together.
    /// </summary>
    public enum MultiGisNozzleCoordinateSystem
    {
        MultiGisNozzleCoordinateRaw = 1,
        MultiGisNozzleCoordinateEBeam = 2,
        MultiGisNozzleCoordinateIBeam = 4,
        MultiGisNozzleCoordinateStage = 8,
        MultiGisNozzleCoordinateAll = 15
    }

    /// <summary>
    /// Codes are 0xed, 0xee and 0xef, that is 237, 238 and 239.
    /// </summary>
    public enum MultiGisNozzleEvent
    {
        MultiGisNozzleEventStateChanged = 0xed,
        MultiGisNozzleEventCurrentPositionChanged = 0xee,
        MultiGisNozzleEventNozzlePositionsChanged = 0xef
    }

    /// <summary>
    /// With sequential layout and Pack=8, x, y and z take 24 bytes and the two int-backed enums
    /// take 4 bytes each. That makes 32 bytes with no padding, which is the layout the COM side
    /// sees.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct MultiGisNozzlePosition
    {
        public double x;
        public double y;
        public double z;
        /// <summary>
        /// Which of x, y and z are set, as MultiGisNozzleAxisMask bits; NoAxes is 0.
        /// </summary>
        public MultiGisNozzleAxisMask axisMask;
        public MultiGisNozzleCoordinateSystem coordinateSystem;
    }

    /// <summary>
    /// One bit per state, from Offline (1) to Venting (32); MaskOnline (-2) covers all of them
    /// except Offline.
    /// </summary>
    public enum MultiGisNozzleState
    {
        MultiGisNozzleStateUnknown = 0,
        MultiGisNozzleStateOffline = 1,
        MultiGisNozzleStateRetracted = 2,
        MultiGisNozzleStateRetracting = 4,
        MultiGisNozzleStateInserting = 8,
        MultiGisNozzleStateInserted = 16,
        MultiGisNozzleStateVenting = 32,
        MultiGisNozzleStateMaskOnline = -2
    }

    /// <summary>
    /// Nine doubles in order take 72 bytes under Pack=8: offsets A, B and C, then offsets X, Y and
    /// Z, then yaw, pitch and roll.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct MultiGisNozzleTransformSettings
    {
        public double offsetA;
        public double offsetB;
        public double offsetC;
        public double offsetX;
        public double offsetY;
        public double offsetZ;
        public double yaw;
        public double pitch;
        public double roll;
    }
}
