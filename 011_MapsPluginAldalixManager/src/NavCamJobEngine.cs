/*
 * Serves NavCam jobs. While holding the microscope manager's exclusive lock, it grabs one
 * navigation-camera image, writes it as a TIFF into the temp folder and adds it to the project as
 * a navigation image sized from its pixel metadata. CanStart is recomputed whenever the system
 * lock or the microscope connection changes, and stopping is not supported.
 */
using System;
using System.IO;
using SydaLia.Net;
using Maps.Common.PerseusBase;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Services.JobEngine;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugin.Aldalix.Manager
{
    public class NavCamJobEngine : JobEngineBase
    {
        public static readonly Guid Guid = new Guid("{BCA1D20F-8C17-4D29-9612-B8446EF62D14}");

        readonly AldalixMicroscopeManager microscopeManager;
        readonly AldalixSettings pluginSettings;
        readonly ISystemLockService systemLockService;
        readonly IImageDataService imageDataService;

        /// <summary>
        /// Initializes a new instance of <see cref="NavCamJobEngine"/>.
        /// </summary>
        public NavCamJobEngine(AldalixMicroscopeManager microscopeManager,
            AldalixSettings pluginSettings,
            IServiceLocator serviceFactory)
        {
            this.pluginSettings = pluginSettings;

            this.microscopeManager = microscopeManager;
            systemLockService = serviceFactory.GetService<ISystemLockService>();
            imageDataService = serviceFactory.GetService<IImageDataService>();
            // Both handlers recompute CanStart. The call below sets the initial value before any
            // event fires.
            systemLockService.IsLockedChanged += (o, e) => UpdateCanStart();
            microscopeManager.IsConnectedChanged += (o, e) => UpdateCanStart();

            UpdateCanStart();
        }

        public override bool CanServeJob(IJob job)
            => job is NavCamJob;
        public override Guid EngineGuid { get { return Guid; } }
        public override bool UsesMicroscope { get { return true; } }
        public override bool SupportsStop { get { return false; } }
        protected override void AcquireCurrentJob()
        {
            CurrentActivityDescription = "Getting a NavCam image...";

            using (microscopeManager.CreateExclusiveLock())
            {
                var image = microscopeManager.GrabNavCam(this);

                // Any stale file with that name is deleted first.
                string filename = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tif");
                if (File.Exists(filename))
                    File.Delete(filename);
                SydaLia.Net.ImageIO.Save(image.Image, filename);

                // The physical size is the pixel size times the pixel count. For example, 1e-6 m ×
                // 2048 px gives 2.048e-3 m.
                double metersWidth = image.Metadata.PixelSize.Width * image.FullImage.Width;
                double metersHeight = image.Metadata.PixelSize.Height * image.FullImage.Height;
                imageDataService.AddNavigationImageToProject(filename,
                    "NavCam",
                    new Position(image.Metadata.Position.X, image.Metadata.Position.Y),
                    Length.FromMeters(metersWidth),
                    Length.FromMeters(metersHeight));
            }
        }

        public override bool CheckPrerequisites(IJob job, out Tuple<string, Func<bool>> errorTuple)
        {
            // Only the job type is checked, and no error tuple is produced.
            errorTuple = null;
            return CanServeJob(job);
        }


        void UpdateCanStart()
        {
            // Starting requires a connected microscope and no active system lock.
            CanStart = microscopeManager.IsConnected && !systemLockService.IsLocked;
        }
    }
}
