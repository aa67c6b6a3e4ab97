using System;

namespace Rendario.Applications.Common.Omp.Interface.VibrationManagement
{
    /// <summary>
    /// Coordinates vibration with the devices that cause it (pumps, the autoloader): an application
    /// asks for vibration to be avoided during a sensitive acquisition and allows it again after.
    /// </summary>
    public interface IVibrationManager
    {
        VibrationState State { get; }

        bool IsVibrationAvoided { get; }

        void StartPrepareToAvoidVibration();

        void WaitForPrepareToAvoidVibration(TimeSpan? timeout);

        void StartAvoidVibration();

        void WaitForAvoidVibration(TimeSpan? timeout);

        void AllowVibration();

        bool IsAutomaticAvoidVibrationEnabled { get; set; }

        event EventHandler<EventArgs<VibrationState>> StateChanged;

        event EventHandler<EventArgs<bool>> VibrationAvoidedChanged;

        event EventHandler<EventArgs<bool>> AutomaticAvoidVibrationEnabledChanged;
    }

    public enum VibrationState
    {
        VibrationAllowed,
        PreparingToAvoidVibration,
        PreparedToAvoidVibration,
        AvoidingVibration,
        VibrationAvoided
    }
}
