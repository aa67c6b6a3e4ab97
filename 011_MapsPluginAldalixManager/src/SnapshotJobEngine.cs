/*
 * Serves snapshot jobs. It holds the microscope manager's exclusive lock and a system lock owned
 * by this engine, checks the SEM state, applies a fresh set of acquisition parameters, and grabs
 * one image at the job's stage position or the current one. The resulting file is added to the
 * project as a snapshot. CanStart follows the microscope connection and the system lock.
 */
using System;
using SydaLia.Net;
using Maps.Common.PerseusBase;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Services.JobEngine;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Job engine serving the <see cref="SnapshotJob"/> job.
    /// </summary>
    public class SnapshotJobEngine : JobEngineBase
    {
        public static readonly Guid Guid = new Guid("{5390986B-DC97-439A-9CE5-33670A46CF35}");

        readonly AldalixMicroscopeManager microscopeManager;
        readonly AldalixSettings pluginSettings;
        readonly ISystemLockService systemLockService;
        readonly IImageDataService imageDataService;

        /// <summary>
        /// This is null when the current job is not a SnapshotJob. AcquireCurrentJob uses it
        /// without a null check.
        /// </summary>
        SnapshotJob SnapshotJob => CurrentJob as SnapshotJob;

        /// <summary>
        /// Initializes a new instance of <see cref="SnapshotJobEngine"/>.
        /// </summary>
        public SnapshotJobEngine(AldalixMicroscopeManager microscopeManager,
            AldalixSettings pluginSettings,
            IServiceLocator serviceFactory)
        {
            this.pluginSettings = pluginSettings;

            this.microscopeManager = microscopeManager;
            systemLockService = serviceFactory.GetService<ISystemLockService>();
            imageDataService = serviceFactory.GetService<IImageDataService>();
            // Either event recomputes CanStart. The call at the end of the constructor sets it
            // before any event fires.
            systemLockService.IsLockedChanged += (o, e) => UpdateCanStart();
            microscopeManager.IsConnectedChanged += (o, e) => UpdateCanStart();

            UpdateCanStart();
        }

        #region Business logic

        void UpdateCanStart()
        {
            CanStart = microscopeManager.IsConnected && !systemLockService.IsLocked;
        }
        #endregion

        #region JobEngineBase members

        public override bool CanServeJob(IJob job)
            => job is SnapshotJob;
        public override Guid EngineGuid { get { return Guid; } }
        public override bool UsesMicroscope { get { return true; } }
        public override bool SupportsStop { get { return false; } }
        protected override void AcquireCurrentJob()
        {
            CurrentActivityDescription = "Acquiring snapshot...";

            using (microscopeManager.CreateExclusiveLock())
            {
                // The parameters start from their defaults and are handed to
                // ApplyMicroscopeSettings before the grab. Their Hfw is later stored with the
                // snapshot.
                var acquisitionParameters = new AldalixAcquisitionParameters();
                using (systemLockService.Lock(this))
                {
                    // Called first, so a failing check aborts the job before any setting is
                    // applied or any image is grabbed.
                    microscopeManager.ThrowIfNotUnderSem();

                    microscopeManager.ApplyMicroscopeSettings(acquisitionParameters);

                    // A job without a stage position uses the stage position read at this moment.
                    // That same position is passed to the grab and stored with the snapshot.
                    Position stagePosition = SnapshotJob.StagePosition.HasValue ?
                                                SnapshotJob.StagePosition.Value :
                                                microscopeManager.CurrentStagePosition;
                    // The rotation is read before the grab, so the stored value is the one in
                    // effect when the image was taken.
                    Angle scanRotationAngle = microscopeManager.ScanRotationAngle;
                    string imageFileName = microscopeManager.GrabImage(this, stagePosition, acquisitionParameters);

                    // A null or empty file name means nothing is added to the project.
                    if (!string.IsNullOrEmpty(imageFileName))
                        imageDataService.AddSnapshotToProject(imageFileName,
                            microscopeManager.CurrentMode,
                            stagePosition,
                            Length.FromMeters(acquisitionParameters.Hfw),
                            scanRotationAngle,
                            false);
                }
            }
        }

        public override bool CheckPrerequisites(IJob job, out Tuple<string, Func<bool>> errorTuple)
        {
            // Only the job type is checked, and no error tuple is produced.
            errorTuple = null;
            return CanServeJob(job);
        }
        #endregion
    }
}
