using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Maps.Plugins.Interfaces.Details;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugins.Interfaces
{
    /// <summary>
    /// A plugin's connection to its microscope: state, stage and imaging. Methods that take a key
    /// run under the system lock held for that key.
    /// </summary>
    public interface IMicroscopeManager
    {
        MicroscopeConnectionState ConnectionState { get; }

        event EventHandler ConnectionStateChanged;

        bool IsConnected { get; }

        event EventHandler IsConnectedChanged;

        string MicroscopeModel { get; }

        Version MicroscopeVersion { get; }

        /// <summary>
        /// Messages about the microscope's state for the user.
        /// </summary>
        ObservableCollection<MicroscopeMessage> StatusList { get; }

        /// <summary>
        /// The instrument mode in use, e.g. "SEM".
        /// </summary>
        string CurrentMode { get; }

        event EventHandler CurrentModeChanged;

        IList<string> GetAvailableModes();

        IList<string> GetAllModes();

        Position CurrentStagePosition { get; }

        event EventHandler<StagePositionChangedEventArgs> CurrentStagePositionChanged;

        bool IsStageMoving { get; }

        event EventHandler IsStageMovingChanged;

        bool SparseTileSetsSupported { get; }

        event EventHandler SparseTileSetsSupportChanged;

        bool SubTileSupported { get; }

        Length Hfw { get; }

        event EventHandler<HfwChangedEventArgs> HfwChanged;

        double? WorkingDistance { get; }

        event EventHandler<double?> WDChanged;

        IFovRectangle CurrentFov { get; }

        void ApplyAcquisitionParameters(object key, IAcquisitionParameters acquisitionParameters);

        void ApplyMicroscopeSettings(ITileLayer tileLayer);

        bool CanApplyTileSetDefinition(ITileLayer tileLayer);

        void ApplyTileSetDefinition(object key, ITileLayer tileLayer);

        /// <summary>
        /// Seconds the instrument expects an acquisition of the layer to take, or null.
        /// </summary>
        double? GetServerAcquisitionTimeEstimate(ITileLayer tileLayer);

        /// <summary>
        /// The Grab methods return the path of the image file they wrote.
        /// </summary>
        string GrabImage(object key, IAcquisitionParameters acquisitionParameters);

        string GrabImage(object key, Position position, IAcquisitionParameters acquisitionParameters);

        string GrabImage(object key, IAcquisitionParameters acquisitionParameters, bool applyAcquisitionParameters, bool applyScanParameters);

        string GrabImage(object key, Position position, IAcquisitionParameters acquisitionParameters, bool applyAcquisitionParameters, bool applyScanParameters);

        string GrabReducedAreaImage(object key, System.Windows.Point reducedAreaCenter, System.Drawing.Size resolution, System.Drawing.Size reducedAreaResolution, TimeSpan dwellTime);

        string GrabSnapshot();

        void MoveTo(object key, Position position);

        /// <summary>
        /// Returns at once; the move runs in the background.
        /// </summary>
        void MoveToAsync(object key, Position position);
    }

    /// <summary>
    /// Connection of a microscope manager to its instrument; ExternallyLocked and
    /// WaitingForReconnect still count as connected.
    /// </summary>
    public enum MicroscopeConnectionState
    {
        Disconnected,
        Connected,
        ExternallyLocked,
        WaitingForReconnect
    }

    /// <summary>
    /// Carries the new field width.
    /// </summary>
    public class HfwChangedEventArgs : EventArgs
    {
        public HfwChangedEventArgs(Length hfw)
        {
            Hfw = hfw;
        }

        public Length Hfw { get; }
    }

    /// <summary>
    /// Carries the new stage position.
    /// </summary>
    public class StagePositionChangedEventArgs : EventArgs
    {
        public StagePositionChangedEventArgs(Position position)
        {
            Position = position;
        }

        public Position Position { get; }
    }
}
