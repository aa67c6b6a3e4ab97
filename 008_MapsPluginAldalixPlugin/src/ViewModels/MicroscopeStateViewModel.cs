/*
 * Presents the instrument's state for display. Every property is read live from the microscope
 * manager, the instruments manager or the job director instead of being stored. Four manager
 * events all lead to Update, which raises PropertyChanged for all six shown properties at once,
 * whichever event fired. OnDispose removes the same four handlers, so the manager no longer holds
 * this view model.
 */
using System;
using Maps.Common.PerseusBase;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services.JobControl;
using Maps.Plugins.ViewModels;

namespace Maps.Plugin.Aldalix.ViewModels
{
    /// <summary>
    /// What the application shows of the instrument: the connection, the instrument, the modes
    /// and the exclusive access, kept up to date from the manager.
    /// </summary>
    public class MicroscopeStateViewModel : OperationalModeContentViewModel
    {
        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly AldalixInstrumentsManager instrumentsManager;
        private readonly IAcquisitionJobDirector jobDirector;

        public MicroscopeStateViewModel(AldalixMicroscopeManager microscopeManager, AldalixInstrumentsManager instrumentsManager, IAcquisitionJobDirector jobDirector)
        {
            this.microscopeManager = microscopeManager;
            this.instrumentsManager = instrumentsManager;
            this.jobDirector = jobDirector;
            microscopeManager.ConnectionStateChanged += MicroscopeManager_Changed;
            microscopeManager.CurrentOperationalModeChanged += MicroscopeManager_Changed;
            microscopeManager.IsSemReadyChanged += MicroscopeManager_IsSemReadyChanged;
            microscopeManager.ExclusiveLockStateChanged += MicroscopeManager_ExclusiveLockStateChanged;
        }

        public MicroscopeConnectionState ConnectionState => microscopeManager.ConnectionState;

        /// <summary>
        /// Shows "none" while no instrument is connected.
        /// </summary>
        public string Instrument => instrumentsManager.ConnectedAldalix == null ? "none" : instrumentsManager.ConnectedAldalix.InstrumentID;

        public string OperationalMode => microscopeManager.CurrentOperationalMode.ToString();

        public bool IsSemReady => microscopeManager.IsSemReady;

        /// <summary>
        /// Who holds the instrument, when another program does.
        /// </summary>
        public string LockMessage => microscopeManager.IsLockedByExternalProcess ? microscopeManager.LockMessage : null;

        /// <summary>
        /// A null job director gives false instead of an exception.
        /// </summary>
        public bool IsAcquiring => jobDirector?.State == JobState.Running;

        private void Update()
        {
            // IsAcquiring is refreshed along with the others, but none of the subscribed events
            // comes from the job director, so it changes on screen only when one of the manager
            // events fires.
            foreach (string name in new[] { nameof(ConnectionState), nameof(Instrument), nameof(OperationalMode), nameof(IsSemReady), nameof(LockMessage), nameof(IsAcquiring) })
            {
                OnPropertyChanged(name);
            }
        }

        private void MicroscopeManager_Changed(object sender, EventArgs e) => Update();

        /// <summary>
        /// The new value in e is ignored; Update re-reads IsSemReady from the manager.
        /// </summary>
        private void MicroscopeManager_IsSemReadyChanged(object sender, bool e) => Update();

        /// <summary>
        /// The status passed in is ignored; LockMessage is re-read from the manager.
        /// </summary>
        private void MicroscopeManager_ExclusiveLockStateChanged(object sender, SydaLia.Net.ExclusiveAccessStatus e) => Update();

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                // Each removal must name the same handler method that the constructor added;
                // removing a different delegate does nothing, and the handler would stay attached.
                microscopeManager.ConnectionStateChanged -= MicroscopeManager_Changed;
                microscopeManager.CurrentOperationalModeChanged -= MicroscopeManager_Changed;
                microscopeManager.IsSemReadyChanged -= MicroscopeManager_IsSemReadyChanged;
                microscopeManager.ExclusiveLockStateChanged -= MicroscopeManager_ExclusiveLockStateChanged;
            }
            // Called whether or not disposing is true, so the base class runs its own clean-up
            // either way.
            base.OnDispose(disposing);
        }
    }
}
