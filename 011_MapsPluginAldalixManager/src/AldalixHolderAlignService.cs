/*
 * Drives holder alignment on the Aldalix microscope through IHolderAcquisition. A holder session
 * opens with OnStartHolderWork, each fiducial is then prepared and imaged, and OnFinishHolderWork
 * closes the session. PrepareFiducialAcquisition merges the defined, calibrated and changed
 * parameters into fiducialParameters and records fiducialPosition. AcquireFiducialImage reads both
 * of those fields, so each fiducial must be prepared before it is acquired. Acquisition moves the
 * stage over a grid of tiles around that position, grabs an image at each tile and stitches the
 * tiles into one grayscale TIFF in the temp folder. The horizontal field width found at the start
 * is kept and restored when the session ends.
 */
using Maps.Common.Utils;
using System;
using System.Collections.Generic;

using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using PhMath = SydaLia.Net;
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.HolderManager;
using Maps.Plugins.Data;
using Maps.Plugins.Data.Holder;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Implementation;

namespace Maps.Plugin.Aldalix.Manager
{
    public class AldalixHolderAlignService : IHolderAcquisition
    {
        private readonly ISystemLockService systemLockService;
        private readonly IPluginDescriptor pluginDescriptor;
        private readonly AldalixMicroscopeManager microscopeManager;

        public AldalixHolderAlignService(AldalixMicroscopeManager microscopeManager, IServiceLocator serviceFactory, IPluginDescriptor pluginDescriptor, ISystemLockService systemLockService)
        {
            this.pluginDescriptor = pluginDescriptor;
            this.microscopeManager = microscopeManager;
            this.systemLockService = systemLockService;
        }

        #region Internal state fields

        private AldalixFiducialParameters fiducialParameters;

        private AldalixFiducialParameters currentCalibratedFiducialParameters;
        private AldalixFiducialParameters calibratedFiducialParametersChangeset;

        /// <summary>
        /// Horizontal field width captured at session start and restored by OnFinishHolderWork.
        /// Null means nothing is captured yet, or the session has already finished.
        /// </summary>
        private Length? originalHfw;

        /// <summary>
        /// True from OnStartHolderWork until the first fiducial that applies parameters. Working
        /// distance and acquisition settings are therefore pushed at most once per session, even
        /// when later fiducials pass setParameters = true.
        /// </summary>
        private bool setAcquisitionParameters = false;
        /// <summary>
        /// Grid centre of the current fiducial, written by PrepareFiducialAcquisition and used by
        /// AcquireFiducialImage both for tile positions and for the returned centre.
        /// </summary>
        private Position fiducialPosition;

        #endregion

        #region IPluginDescriptor

        public Guid PluginGuid { get { return pluginDescriptor.PluginGuid; } }

        #endregion

        #region Holder aligning methods

        /// <summary>
        /// False when the manager is null or not connected.
        /// </summary>
        public bool CanAlign { get { return (microscopeManager?.IsConnected == true); } }

        public string CurrentActivityDescription
        {
            get { return currentActivityDescription; }
            // The event fires only when the text actually changes, so setting the same description
            // twice notifies once.
            set
            {
                if (currentActivityDescription != value)
                {
                    currentActivityDescription = value;
                    if (CurrentActivityChanged != null)
                    {
                        CurrentActivityChanged(this, new EventArgs<string>(currentActivityDescription));
                    }
                }
            }
        }
        private string currentActivityDescription = "";

        public event EventHandler<EventArgs<string>> CurrentActivityChanged;

        private IHolderDefinition holderDefinition;
        private IHolderDefinition holderCalibration;
        private IHolderDefinition newHolderCalibration;

        /// <summary>
        /// Resets the per-session state: it clears the pending calibration and the parameter
        /// changeset, captures the current HFW and re-arms the one-time parameter push.
        /// </summary>
        public void OnStartHolderWork(IHolderInfo holderInfo, IHolderDefinition holderDefinition, IHolderDefinition holderCalibration, bool noStagePositioning, object lockKey)
        {
            this.holderDefinition = holderDefinition;
            this.holderCalibration = holderCalibration;
            newHolderCalibration = null;

            originalHfw = microscopeManager.Hfw;
            setAcquisitionParameters = true;
            calibratedFiducialParametersChangeset = null;
        }

        /// <summary>
        /// Runs under the manager's exclusive lock. It builds the merged parameters, fixes the
        /// fiducial centre, optionally moves the stage there and, on the first call of a session,
        /// applies the microscope settings.
        /// </summary>
        public void PrepareFiducialAcquisition(IHolderInfo holderInfo, IFiducialInfo fiducial, Position? position, object definedAcquisitionParameters, object calibratedAcquisitionParameters, bool moveStage, bool setParameters, object lockKey)
        {
            using (microscopeManager.CreateExclusiveLock())
            {
                fiducialParameters = PrepareMicroscopeParameters(fiducial, definedAcquisitionParameters, calibratedAcquisitionParameters);

                if (fiducialParameters != null)
                {
                    // Covers a call made without OnStartHolderWork, or after OnFinishHolderWork
                    // cleared the value, so that the finish step still has an HFW to restore.
                    if (!originalHfw.HasValue)
                    {
                        originalHfw = microscopeManager.Hfw;
                    }

                    // Without a given position the fiducial is where the stage stands.
                    if (position.HasValue)
                    {
                        fiducialPosition = new Position(position.Value.X, position.Value.Y);
                    }
                    else
                    {
                        fiducialPosition = new Position(microscopeManager.CurrentStagePosition.X, microscopeManager.CurrentStagePosition.Y);
                    }

                    // The stage moves only for an explicit position; without one, the centre is
                    // already the current stage position.
                    if (moveStage && position.HasValue)
                    {
                        CurrentActivityDescription = "Moving to: " + fiducial.Name;
                        microscopeManager.MoveTo(lockKey, fiducialPosition);
                    }

                    if (setParameters && setAcquisitionParameters)
                    {
                        using (systemLockService.Lock(lockKey))
                        {
                            // The working distance is sent only when the parameters define one;
                            // otherwise the microscope keeps its current value.
                            if (fiducialParameters.WD != null)
                            {
                                double wd = fiducialParameters.WD ?? default(double);
                                microscopeManager.SetWD(wd);
                            }

                            // The object is first filled from the microscope's current settings,
                            // the fiducial's parameters are then applied onto it, and the result
                            // is sent back under the caller's lock key.
                            var acquisitionParameters = new AldalixAcquisitionParameters();
                            microscopeManager.ApplyMicroscopeSettings(acquisitionParameters);
                            fiducialParameters.ApplyToParameters(acquisitionParameters);
                            microscopeManager.ApplyAcquisitionParameters(lockKey, acquisitionParameters);
                        }
                        setAcquisitionParameters = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a mosaic bitmap large enough for the whole grid, then visits the tiles row by
        /// row. At each tile it moves the stage, grabs an image and pastes it at the pixel offset
        /// of the image's reported position from the fiducial centre. It returns the file, centre,
        /// field of view and pixel size.
        /// </summary>
        public IFiducialAcquisitionInfo AcquireFiducialImage(IHolderInfo holderInfo, IFiducialInfo fiducial, object lockKey)
        {
            using (microscopeManager.CreateExclusiveLock())
            {
                FiducialGrid grid = fiducialParameters.Grid;
                ScanResolution resolution = fiducialParameters.Resolution.Value;
                // Mosaic size is the tile count times the tile size, minus one overlap per inner
                // seam. A 1×1 grid gives exactly one tile width. With 3 columns of 1000 px and an
                // overlap that works out to 0.2 of a tile, the width is 3000 − 2·0.2·1000 = 2600
                // px.
                int totalWidth = (int)(grid.Columns * resolution.Width - ((grid.Columns - 1) * (grid.OverlapPercentage / 100)) * resolution.Width);
                int totalHeight = (int)(grid.Rows * resolution.Height - ((grid.Rows - 1) * (grid.OverlapPercentage / 100)) * resolution.Height);

                // 8-bit grayscale at 96 dpi; every tile is written into this bitmap through a
                // shared buffer.
                WriteableBitmap fiducialBitmap = new WriteableBitmap(totalWidth, totalHeight, 96, 96, System.Windows.Media.PixelFormats.Gray8, null);

                // One temp file per fiducial GUID, with no extension; a later acquisition of the
                // same fiducial replaces it.
                string imageFileName = Path.Combine(Path.GetTempPath(), string.Format("Fiducial_{0}", fiducial.FiducialGuid));

                var pixelSize = new PhMath.SizeD();
                for (int r = 0; r < grid.Rows; ++r)
                {
                    for (int c = 0; c < grid.Columns; ++c)
                    {
                        // snimat obrazek
                        Position newPosition = CalculateTilePosition(fiducialParameters, fiducialPosition, r, c);
                        microscopeManager.MoveTo(lockKey, newPosition);
                        var aldalixImage = microscopeManager.GrabImage(lockKey);
                        // Each grab overwrites pixelSize, so the returned field of view and pixel
                        // size come from the last tile.
                        pixelSize = aldalixImage.Metadata.PixelSize;

                        //calculate tile position
                        Position imagePosition = new Position(aldalixImage.Metadata.Position.X, aldalixImage.Metadata.Position.Y);
                        // The offset uses the position reported in the image metadata rather than
                        // the requested one, so the tile is placed where the stage actually was.
                        Position tilePosition = new Position(imagePosition.X - fiducialPosition.X, imagePosition.Y - fiducialPosition.Y);

                        // convert to pixels
                        int xOffsetInPixels = (int)(tilePosition.X.Value.Meters / pixelSize.Width);
                        int yOffsetInPixels = (int)(tilePosition.Y.Value.Meters / pixelSize.Height);

                        // vlozit do obrazku
                        int imageX = totalWidth / 2 - aldalixImage.Image.Width / 2 + xOffsetInPixels;
                        // The Y offset is subtracted because bitmap rows grow downward. A tile at
                        // a higher stage Y therefore lands in a smaller row, above the centre.
                        int imageY = totalHeight / 2 - aldalixImage.Image.Height / 2 - yOffsetInPixels;
                        BitmapSource imageSrc = PhMath.ImageExtensions.ToBitmap(aldalixImage.Image).ToBitmapSource();

                        using (var imageBuffer = ImageBuffer.FromBitmapSource(imageSrc))
                        {
                            Int32Rect srcRect = new Int32Rect(0, 0, imageSrc.PixelWidth, imageSrc.PixelHeight);
                            Int32Rect dstRect = new Int32Rect(imageX, imageY, imageSrc.PixelWidth, imageSrc.PixelHeight);

                            imageSrc.CopyPixels(srcRect, imageBuffer.Buffer, imageBuffer.Size, imageBuffer.Stride);
                            fiducialBitmap.WritePixels(dstRect, imageBuffer.Buffer, imageBuffer.Size, imageBuffer.Stride);
                        }
                        
                        // FileMode.Create truncates the file, and the save runs after every tile.
                        // After the last tile, the file holds the full mosaic.
                        using (FileStream fs = new FileStream(imageFileName, FileMode.Create))
                        {
                            TiffBitmapEncoder encoder = new TiffBitmapEncoder();
                            encoder.Frames.Add(BitmapFrame.Create(fiducialBitmap));
                            encoder.Save(fs);
                        }
                    }
                }

                // Width and height convert the mosaic's pixel size to meters using the last tile's
                // pixel size.
                var fov = new FovRectangle(fiducialPosition.X.Value, fiducialPosition.Y.Value, Length.FromMeters(totalWidth * pixelSize.Width), Length.FromMeters(totalHeight * pixelSize.Height));

                var center = new Position(fiducialPosition.X, fiducialPosition.Y, angle: Angle.FromDegrees(0));

                return new AcquisitionInfo(imageFileName, null, center, fov, totalWidth, totalHeight, new SizeLength(Length.FromMeters(pixelSize.Width), Length.FromMeters(pixelSize.Height)));
            }
        }

        /// <summary>
        /// Restores the HFW captured for this session and clears it, so the next session captures a
        /// fresh value. It returns the new calibration held for the session, which
        /// OnStartHolderWork reset to null.
        /// </summary>
        public IHolderDefinition OnFinishHolderWork(IHolderInfo holderInfo, object lockKey)
        {
            if (originalHfw.HasValue)
            {
                microscopeManager.SetHfw(originalHfw.Value.Meters);
            }
            originalHfw = null;
            return newHolderCalibration;
        }

        public string GetPrepareDialogText(IHolderInfo holderInfo, IFiducialInfo fiducialInfo)
        {
            return "Please prepare microscope. Adjust microscope settings and optimize the image.";
        }

        public string GetFailedDialogText(IHolderInfo holderInfo, IFiducialInfo fiducialInfo)
        {
            return "You may need to adjust microscope settings and optimize the image to find the fiducial.";
        }

        #endregion

        #region Internal helper methods

        /// <summary>
        /// Centres the grid on position. Column 0 is at the left and row 0 at the top, and each
        /// step is one field of view reduced by the overlap. With 3 columns and step s, the total
        /// width is 2s, so the columns sit at cX − s, cX and cX + s.
        /// </summary>
        private Position CalculateTilePosition(AldalixFiducialParameters fiducialParams, Position position, int row, int column)
        {
            FiducialGrid grid = fiducialParams.Grid;
            double xFovUm = fiducialParameters.Hfw.Value;
            double yFovUm = xFovUm * (1 - grid.OverlapPercentage / 100);

            // The vertical step takes the vertical field of view as the horizontal one scaled by
            // the resolution's height/width ratio, then reduces it by the overlap.
            double yFovMm = xFovUm * fiducialParams.Resolution.Value.Height / fiducialParams.Resolution.Value.Width * (1 - grid.OverlapPercentage / 100);
            double totalWidthMm = yFovUm * (grid.Columns - 1);
            double totalHeightMm = yFovMm * (grid.Rows - 1);

            double cX = position.X.Value.Meters;
            double cY = position.Y.Value.Meters;

            double posX = cX - totalWidthMm / 2 + column * yFovUm;
            // Y is added for half the height and then reduced per row, so rows run from the top of
            // the grid downward in stage coordinates.
            double posY = cY + totalHeightMm / 2 - row * yFovMm;

            double normX = posX - cX;
            double normY = posY - cY;

            double angle = 0;

            // With angle 0, cos is 1 and sin is 0, so rotX and rotY equal posX and posY.
            double cos = Math.Cos(angle);
            double sin = Math.Sin(angle);

            var rotX = cos * normX - sin * normY + cX;
            var rotY = sin * normX + cos * normY + cY;

            return new Position(Length.FromMeters(rotX), Length.FromMeters(rotY));
        }

        /// <summary>
        /// Layers the parameters in a fixed order: defined, then calibrated, then the session
        /// changeset. Each value passes through an as-cast, so a non-Aldalix object arrives as
        /// null. The calibrated layer is also kept in currentCalibratedFiducialParameters.
        /// </summary>
        private AldalixFiducialParameters PrepareMicroscopeParameters(IFiducialInfo fiducial, object definedParameters, object calibratedParameters)
        {
            var result = new AldalixFiducialParameters();
            result.CopyFrom(definedParameters as AldalixFiducialParameters);

            currentCalibratedFiducialParameters = calibratedParameters as AldalixFiducialParameters;
            result.CopyFrom(currentCalibratedFiducialParameters);
            result.CopyFrom(calibratedFiducialParametersChangeset);

            // A missing grid becomes a single tile with no overlap. AcquireFiducialImage can then
            // always size the mosaic and loop at least once.
            if (result.Grid == null)
            {
                result.Grid = new FiducialGrid(1, 1, 0);
            }

            return result;
        }

        private AldalixFiducialParameters ScanChangedAcquisitionParameters()
        {
            return null;
        }

        private void BuildNewCalibration(IFiducialInfo fiducial, AldalixFiducialParameters calibratedParameters)
        {
            if (calibratedParameters != null)
            {
                if (newHolderCalibration == null)
                {
                    newHolderCalibration = AldalixHolderDefinition.CreateFromDefnition(holderCalibration, microscopeManager.Aldalix);
                }
                var fiducialDef = new AldalixFiducialDefinition(fiducial, calibratedParameters.CreateCopy());
                newHolderCalibration.FiducialDefinitions.Remove(fiducial.FiducialGuid);
                newHolderCalibration.FiducialDefinitions.Add(fiducial.FiducialGuid, fiducialDef);
            }
        }

        #endregion
    }
}
