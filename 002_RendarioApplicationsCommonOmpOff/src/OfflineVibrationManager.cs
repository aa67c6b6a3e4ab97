/*
 * Simulates a vibration manager whose requests finish during the call itself. Each Start method
 * steps through its intermediate state into the final one, and each WaitFor method only checks
 * that the final state was reached, ignoring the timeout. Every state change goes through
 * SetState, which updates the shared field under a lock and then raises the events. Every public
 * operation, including setting the automatic flag, first checks the configured availability.
 */
using System;
using Rendario.Applications.Common.Omp.Interface;
using Rendario.Applications.Common.Omp.Interface.VibrationManagement;

namespace Rendario.Applications.Common.Omp.Offline
{
    /// <summary>
    /// Offline vibration manager, available as configured. Nothing vibrates offline, so each request
    /// reaches its state at once, passing through the intermediate state as a live manager reports
    /// it; a manager that is not available refuses every request.
    /// </summary>
    internal class OfflineVibrationManager : IVibrationManager
    {
        private readonly object _lock = new object();
        /// <summary>
        /// A new manager starts in VibrationAllowed, so a WaitFor call made before any Start call
        /// throws.
        /// </summary>
        private VibrationState _state = VibrationState.VibrationAllowed;
        private bool _isAutomaticAvoidVibrationEnabled;

        public bool IsAvailable => OfflineConfiguration.VibrationManagerAvailable;

        public VibrationState State
        {
            get
            {
                lock (_lock)
                {
                    return _state;
                }
            }
        }

        public bool IsVibrationAvoided => State == VibrationState.VibrationAvoided;

        public bool IsAutomaticAvoidVibrationEnabled
        {
            // The getter takes no lock, unlike State; only the setter checks availability.
            get => _isAutomaticAvoidVibrationEnabled;
            set
            {
                CheckAvailable();
                // The setter returns early on an unchanged value, so
                // AutomaticAvoidVibrationEnabledChanged is raised only on a real change.
                if (_isAutomaticAvoidVibrationEnabled == value)
                {
                    return;
                }
                _isAutomaticAvoidVibrationEnabled = value;
                AutomaticAvoidVibrationEnabledChanged?.Invoke(this, new EventArgs<bool>(value));
            }
        }

        public event EventHandler<EventArgs<VibrationState>> StateChanged;

        public event EventHandler<EventArgs<bool>> VibrationAvoidedChanged;

        public event EventHandler<EventArgs<bool>> AutomaticAvoidVibrationEnabledChanged;

        public void StartPrepareToAvoidVibration()
        {
            CheckAvailable();
            SetState(VibrationState.PreparingToAvoidVibration);
            SetState(VibrationState.PreparedToAvoidVibration);
        }

        public void WaitForPrepareToAvoidVibration(TimeSpan? timeout)
        {
            CheckAvailable();
            // A completed avoid also counts as prepared, so calling this after StartAvoidVibration
            // succeeds.
            if (State != VibrationState.PreparedToAvoidVibration && State != VibrationState.VibrationAvoided)
            {
                throw new OmpException("No preparation to avoid vibration was started.");
            }
        }

        public void StartAvoidVibration()
        {
            CheckAvailable();
            SetState(VibrationState.AvoidingVibration);
            SetState(VibrationState.VibrationAvoided);
        }

        public void WaitForAvoidVibration(TimeSpan? timeout)
        {
            CheckAvailable();
            if (State != VibrationState.VibrationAvoided)
            {
                throw new OmpException("Avoiding vibration was not started.");
            }
        }

        public void AllowVibration()
        {
            CheckAvailable();
            SetState(VibrationState.VibrationAllowed);
        }

        private void CheckAvailable()
        {
            if (!IsAvailable)
            {
                throw new OmpException("The vibration manager is not available.");
            }
        }

        private void SetState(VibrationState state)
        {
            bool wasAvoided;
            // Setting the current state again returns here and raises no event. The events are
            // raised after the lock is released, so a handler running on another thread can still
            // read State.
            lock (_lock)
            {
                if (_state == state)
                {
                    return;
                }
                wasAvoided = _state == VibrationState.VibrationAvoided;
                _state = state;
            }
            StateChanged?.Invoke(this, new EventArgs<VibrationState>(state));
            // VibrationAvoidedChanged is raised only when the avoided flag flips. For example,
            // going from Allowed to Avoiding raises StateChanged alone, Avoiding to Avoided also
            // raises it with true, and AllowVibration from Avoided raises it with false.
            if (wasAvoided != (state == VibrationState.VibrationAvoided))
            {
                VibrationAvoidedChanged?.Invoke(this, new EventArgs<bool>(!wasAvoided));
            }
        }
    }
}
