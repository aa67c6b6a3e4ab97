/*
 * Gives access, through COM interop, to a native registry of data sources that can be indexed,
 * counted, registered and unregistered, and that applies wider operations to them. Callers push
 * patterning start and stop, lens mode changes, vacuum, scan mode, dwell time, beam permission,
 * beam travel and optical mode through Sync members. Callers can also start or stop several
 * sources at once and run a multiple frame grab with wait and abort. Several members take an
 * enDBBeamType as their first argument.
 */
namespace xTInternal
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using xTInstrument;

    /// <summary>
    /// As an InterfaceIsIUnknown interface, members bind to vtable slots by declaration order, so
    /// reordering or inserting members would call the wrong native slot.
    /// </summary>
    [Guid("8750250B-9F90-4D64-9B8C-3C0F3F86B114"), ComImport, InterfaceType((short) 1), TypeLibType((short) 0x100)]
    public interface IBhvDataSources
    {
        /// <summary>
        /// Pairs with GetCount for walking the registered sources by position.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IBhvDataSource GetItem([In] int Item);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCount();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RegisterDataSource([In, MarshalAs(UnmanagedType.Interface)] IBhvDataSource DataSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterDataSource([In, MarshalAs(UnmanagedType.Interface)] IBhvDataSource DataSource);
        /// <summary>
        /// SafeArrayOfRtmDataSources is marshalled as a VARIANT, so a managed array passed here
        /// travels as a SAFEARRAY inside that VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncPatterningStart([In] enDBBeamType BeamType, [In, MarshalAs(UnmanagedType.Interface)] PatternEngine PatternEngine, [In, MarshalAs(UnmanagedType.Struct)] object SafeArrayOfRtmDataSources);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncPatterningStop([In] enDBBeamType BeamType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncLensModeChangeStart([In] enELensMode LensMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncLensModeChangeFinish([In] enELensMode LensMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncVacuumChange([In] enVacuumMode VacuumMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncScanMode([In] enDBBeamType BeamType, [In] enScanMode ScanMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncDwellTime([In] enDBBeamType BeamType, [In] double DwellTime);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDisplayPauseState([In] enDBBeamType BeamType, [In] int DisplayIsPaused);
        /// <summary>
        /// Counterpart of SetDisplayPauseState; the value comes back through an out int rather than
        /// as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDisplayPauseState([In] enDBBeamType BeamType, out int DisplayIsPaused);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResolveDataSourceStartConflicts([In, MarshalAs(UnmanagedType.Interface)] IBhvDataSource DataSource);
        /// <summary>
        /// MultipleStart, MultipleStop and StartMultipleGrabFrame each take all their sources as
        /// one array wrapped in a VARIANT, rather than one call per source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultipleStart([In, MarshalAs(UnmanagedType.Struct)] object SafeArrayOfDataSources);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultipleStop([In, MarshalAs(UnmanagedType.Struct)] object SafeArrayOfDataSources);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestartFilters([In] enDBBeamType BeamType);
        /// <summary>
        /// MultipleStopBeam and MultipleStopAll take no list of sources.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultipleStopBeam([In] enDBBeamType BeamType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void MultipleStopAll();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnexpectedStop([In, MarshalAs(UnmanagedType.Interface)] IBhvDataSource DataSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncBeamIsAllowed([In] enDBBeamType BeamType, [In] int BeamIsAllowed);
        /// <summary>
        /// SetDetectorPresets takes an enBeamSpiRtmState, while SynchronizeDetectorPresets takes
        /// only the beam type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDetectorPresets([In] enDBBeamType BeamType, [In] enBeamSpiRtmState SpiRtmState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SynchronizeDetectorPresets([In] enDBBeamType BeamType);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncSemOpticalMode([In] enSemOpticalMode SemOpticalMode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetRtmEnabled([In] int Enabled);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncBeamDecelerationState([In] int BeamDecelerationState);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AllowIncompatibleDatasources([In] int AllowIncompatible);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncBeamTravel([In] enDBBeamType BeamType, [In] int DataSourceIsAllowed);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SyncDriftCorrectionEnabled([In] int DriftCorrected);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartMultipleGrabFrame([In, MarshalAs(UnmanagedType.Struct)] object SafeArrayOfDataSources);
        /// <summary>
        /// Answers through an out bool for one data source, which is passed as a COM interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IsStartedByMultipleGrabFrame([In, MarshalAs(UnmanagedType.Interface)] IBhvDataSource DataSource, out bool Started);
        /// <summary>
        /// WaitForMultipleGrabFrame and AbortMultipleGrabFrame complete the group that starts with
        /// StartMultipleGrabFrame; both take no arguments and return nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void WaitForMultipleGrabFrame();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbortMultipleGrabFrame();
    }
}
