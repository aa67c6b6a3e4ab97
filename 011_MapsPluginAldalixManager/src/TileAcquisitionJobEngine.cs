/*
 * Runs a tile-set acquisition job on a thread-pool worker. Start checks the job, resets progress
 * and state, and queues AcquireCurrentJob, which takes the microscope, layer and system locks in
 * that order and walks the layer's tile grid row by row. For each queued tile it moves the stage,
 * sets focus, applies parameters on the first tile, runs the configured auto functions, checks the
 * resulting HFW and grabs an image, reporting each step to the image data service. Stop only sets
 * a flag that the loop reads before each tile. State and Progress are also written onto the
 * current job, and change events fire only on real changes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Media;
using Maps.Common.TilingMath;
using Maps.Common.Extensions;
using Maps.Common.PerseusBase;
using Maps.Logging;
using Maps.Plugin.Aldalix.Manager.Interfaces;
using Maps.Plugins.Data.Job;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Services.Layers.DataCache;
using Angle = Rendario.Applications.Perseus.Base.Types.Angle;
using JobDescriptor = Rendario.Applications.Perseus.Base.JobDescriptor;
using Length = Rendario.Applications.Perseus.Base.Types.Length;
using Position = Rendario.Applications.Perseus.Base.Types.Position;

namespace Maps.Plugin.Aldalix.Manager
{
    public class TileAcquisitionJobEngine : IJobEngine
    {
        /// <summary>
        /// Fixed identifier of this engine, returned by EngineGuid.
        /// </summary>
        public static readonly Guid Guid = new Guid("{4741492D-0AB6-490F-8075-71B298EBCCF1}");

        /// <summary>
        /// Largest allowed absolute difference between the HFW read back after setup and the
        /// requested HFW. For example, a requested 1.00e-4 and a read-back 1.15e-4 differ by
        /// 1.5e-5, which is over this limit, so the job is skipped.
        /// </summary>
        private const double maxHfwError = 1e-05;

        private readonly AldalixMicroscopeManager microscopeManager;
        private readonly AutoFunctionsManager autoFunctionsManager;
        private readonly AldalixSettings pluginSettings;
        private readonly ISystemLockService systemLockService;
        private readonly IImageDataService imageDataService;
        private readonly ILayersManagerService layerManagerService;
        private readonly ILayerLockService layerLockService;
        private readonly ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache;

        /// <summary>
        /// Set by Stop from any thread and polled before each tile; cleared at both the start and
        /// the end of every run.
        /// </summary>
        private bool stopAcquisitionRequested;
        /// <summary>
        /// Number of queued tiles counted by PrepareTiling; it is the denominator for Progress.
        /// </summary>
        private int totalTiles;
        private int completedTiles;
        private bool canStart;
        private JobState jobState;
        private double progress;
        private string currentActivityDescription;

        /// <summary>
        /// Resolves four services from the locator. CanStart is re-evaluated whenever the system
        /// lock or the microscope connection changes, and once here so the initial value is
        /// correct.
        /// </summary>
        public TileAcquisitionJobEngine(AldalixMicroscopeManager microscopeManager, AutoFunctionsManager autoFunctionsManager, AldalixSettings pluginSettings, IServiceLocator serviceFactory, ITileLayerDataCache<AldalixAcquisitionParameters> tileLayerDataCache)
        {
            this.pluginSettings = pluginSettings;
            this.microscopeManager = microscopeManager;
            this.autoFunctionsManager = autoFunctionsManager;
            this.tileLayerDataCache = tileLayerDataCache;
            systemLockService = serviceFactory.GetService<ISystemLockService>();
            imageDataService = serviceFactory.GetService<IImageDataService>();
            layerManagerService = serviceFactory.GetService<ILayersManagerService>();
            layerLockService = serviceFactory.GetService<ILayerLockService>();
            systemLockService.IsLockedChanged += (sender, e) => UpdateCanStart();
            microscopeManager.IsConnectedChanged += (sender, e) => UpdateCanStart();
            UpdateCanStart();
        }

        /// <summary>
        /// Layer being acquired, looked up by the job's tile-layer GUID at the start of each run.
        /// </summary>
        protected ITileLayer JobTileLayer { get; private set; }

        public Guid EngineGuid
        {
            get { return Guid; }
        }

        /// <summary>
        /// Null until Start has assigned CurrentJob.
        /// </summary>
        public AcquisitionJob AcquisitionJob
        {
            get { return CurrentJob as AcquisitionJob; }
        }

        public bool UsesMicroscope
        {
            get { return true; }
        }

        public bool SupportsStop
        {
            get { return true; }
        }

        public IJob CurrentJob { get; private set; }

        public bool CanStart
        {
            get { return canStart; }
            // Raises CanStartChanged only when the value actually flips.
            protected set
            {
                if (canStart != value)
                {
                    canStart = value;
                    OnCanStartChanged();
                }
            }
        }

        public JobState State
        {
            get { return jobState; }
            // Writes the new state onto the job descriptor before raising StateChanged, so
            // handlers already see the job updated.
            private set
            {
                if (value != jobState)
                {
                    jobState = value;
                    UpdateJobState(value);
                    OnStateChanged();
                }
            }
        }

        public double Progress
        {
            get { return progress; }
            // Values that DoubleEqualsWithDelta treats as equal are ignored. Otherwise the job
            // descriptor is updated before ProgressChanged fires.
            protected set
            {
                if (!Maps.Common.Types.Decimal.DoubleEqualsWithDelta(progress, value, null))
                {
                    progress = value;
                    UpdateJobProgress(value);
                    OnProgressChanged();
                }
            }
        }

        public string CurrentActivityDescription
        {
            get { return currentActivityDescription; }
            protected set
            {
                if (currentActivityDescription != value)
                {
                    currentActivityDescription = value;
                    OnCurrentActivityDescriptionChanged();
                }
            }
        }

        public event EventHandler CanStartChanged;
        public event EventHandler StateChanged;
        public event EventHandler ProgressChanged;
        public event EventHandler Stopped;
        public event EventHandler Completed;
        public event EventHandler CurrentActivityDescriptionChanged;
        public event EventHandler<WarningEventArgs> Warning;
        public event EventHandler<JobErrorEventArgs> Error;

        /// <summary>
        /// Returns as soon as the work item is queued, so all later state, progress, stop,
        /// completion and error events come from the worker thread. Anything that is not an
        /// AcquisitionJob throws ArgumentException.
        /// </summary>
        public void Start(IJob job)
        {
            if (!CanServeJob(job))
            {
                throw new ArgumentException("Wrong job type.");
            }

            Progress = 0d;
            // CurrentJob must be set before State and SetAcquisitionErrorMessage below, because
            // both write to the current job and the latter casts it to AcquisitionJob.
            CurrentJob = job;
            State = JobState.Running;
            // Clears any error message left on the job by an earlier run.
            SetAcquisitionErrorMessage(null);
            ThreadPool.QueueUserWorkItem(AcquireCurrentJob);
        }

        public bool CanServeJob(IJob job)
        {
            return job is AcquisitionJob;
        }

        /// <summary>
        /// Does not interrupt a tile already in progress. The request takes effect at the next tile
        /// check in AcquireCurrentJob, which then throws JobAbortedException.
        /// </summary>
        public void Stop()
        {
            stopAcquisitionRequested = true;
        }

        /// <summary>
        /// Never reports an error tuple; the only prerequisite checked is the job type.
        /// </summary>
        public bool CheckPrerequisites(IJob job, out Tuple<string, Func<bool>> errorTuple)
        {
            errorTuple = null;
            return CanServeJob(job);
        }

        private void OnCanStartChanged()
        {
            CanStartChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnStateChanged()
        {
            StateChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnProgressChanged()
        {
            ProgressChanged?.Invoke(this, EventArgs.Empty);
        }

        private void OnStopped()
        {
            Stopped?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Passes the job to AcqusitionStats.LogStats before notifying subscribers.
        /// </summary>
        private void OnCompleted()
        {
            AcqusitionStats.LogStats(AcquisitionJob, false);
            Completed?.Invoke(this, EventArgs.Empty);
        }

        private void OnCurrentActivityDescriptionChanged()
        {
            CurrentActivityDescriptionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// With no Warning subscriber, the caller is told to continue. With subscribers, the args
        /// start with continuation allowed, and whatever value the handlers leave decides.
        /// </summary>
        protected void OnWarning(string warningMessage, out bool canContinue)
        {
            EventHandler<WarningEventArgs> handler = Warning;
            if (handler != null)
            {
                WarningEventArgs args = new WarningEventArgs(warningMessage, true);
                handler(this, args);
                canContinue = args.CanContinue;
                return;
            }

            canContinue = true;
        }

        /// <summary>
        /// A JobSkippedException also stores its message on the job and sets SkipJob on the error
        /// args. Every other exception is passed on as a plain error.
        /// </summary>
        private void OnError(Exception ex)
        {
            if (ex is JobSkippedException)
            {
                SetAcquisitionErrorMessage(ex.Message);
                Error?.Invoke(this, new JobErrorEventArgs(ex) { SkipJob = true });
                return;
            }

            Error?.Invoke(this, new JobErrorEventArgs(ex));
        }

        /// <summary>
        /// Worker body queued by Start. A run normally ends in one of three ways: Completed with
        /// the Completed event, Idle with Stopped after a JobAbortedException, or Idle with Error
        /// for any other exception.
        /// </summary>
        private void AcquireCurrentJob(object state)
        {
            stopAcquisitionRequested = false;
            CurrentActivityDescription = "Acquiring tileset...";
            try
            {
                // Locks nest as microscope exclusive lock, then layer lock, then system lock. The
                // using blocks release them in reverse order as they unwind, including on abort or
                // error.
                using (microscopeManager.CreateExclusiveLock())
                {
                    JobTileLayer = (ITileLayer)layerManagerService.FindLayer(AcquisitionJob.TileLayerGuid);
                    // Counts the queued tiles and sets the microscope scan rotation before the
                    // layer lock is taken.
                    PrepareTiling(JobTileLayer);
                    AcqusitionStats.Clear();

                    // Waits at most five seconds for the tile layer's lock.
                    using (layerLockService[AcquisitionJob.TileLayerGuid].WaitForLock(TimeSpan.FromSeconds(5d)))
                    {
                        bool firstTile = true;
                        AldalixAcquisitionParameters jobAcqParams = ((ILayerDataCache<AldalixAcquisitionParameters>)tileLayerDataCache).GetParameters((ILayer)JobTileLayer);
                        // Runs before the tile loop so that a layer with no acquired tiles gets
                        // its pixel format and channel set from these parameters.
                        RefreshChannels(JobTileLayer, jobAcqParams);
                        // Null unless the focus strategy is Interpolated; the plane is built once
                        // per job and reused for every tile.
                        Plane focusPlane = DefineFocusPlane(jobAcqParams.FocusSettings);

                        // Held for the whole tile loop; the IsLockedChanged handler re-evaluates
                        // CanStart when it changes.
                        using (systemLockService.Lock(this))
                        {
                            microscopeManager.ThrowIfNotUnderSem();
                            for (int row = 0; row < JobTileLayer.Rows; row++)
                            {
                                for (int column = 0; column < JobTileLayer.Columns; column++)
                                {
                                    // Stop is honoured only here, between tiles, so the current
                                    // tile's grab and TileFinished call complete first.
                                    if (stopAcquisitionRequested)
                                    {
                                        throw new JobAbortedException();
                                    }

                                    // Tiles are indexed [column, row]. Unqueued tiles are skipped
                                    // without counting toward progress, which matches how
                                    // PrepareTiling computed totalTiles.
                                    if (!JobTileLayer.Tiles[column, row].Queued)
                                    {
                                        continue;
                                    }

                                    // Each TileStarted is paired with TileFinished in the finally
                                    // block below, even when the tile throws.
                                    imageDataService.TileStarted(JobTileLayer.Guid, row, column);
                                    try
                                    {
                                        Position tilePos = CalculateTilePosition(JobTileLayer, row, column);
                                        CurrentActivityDescription = "Moving to tile...";
                                        AcqusitionStats.Perform(() => microscopeManager.MoveTo(this, tilePos), "Move");
                                        AcqusitionStats.Perform(() => SetFocus(jobAcqParams.FocusSettings, focusPlane, tilePos), "Focus");
                                        // System parameters are applied once, on the first queued
                                        // tile, after the stage has moved and focus has been set
                                        // for that tile.
                                        if (firstTile)
                                        {
                                            CurrentActivityDescription = "Applying parameters...";
                                            AcqusitionStats.Perform(() => microscopeManager.ApplySystemParameters(this, jobAcqParams), "ApplyParams");
                                        }

                                        // Runs before firstTile is cleared, so FirstTile-mode auto
                                        // functions fire on the first queued tile.
                                        PerformAutoFunctions(jobAcqParams, firstTile, column, row);
                                        firstTile = false;

                                        double resultHfw = microscopeManager.Hfw.Meters;
                                        double? workingDistance = microscopeManager.WorkingDistance;
                                        Log.Write(string.Format("Acquisition situation: Result HFW = {0}, WD = {1} ", resultHfw, workingDistance), LogSeverity.Debug, "Developer2");
                                        // Checked after the parameters and auto functions have
                                        // run, since either may change HFW. A mismatch ends the
                                        // whole job through OnError with SkipJob set, not just
                                        // this tile.
                                        if (Math.Abs(resultHfw - jobAcqParams.Hfw) > maxHfwError)
                                        {
                                            Log.Write(string.Format("Target HFW {0} could not be set: Result HFW = {1}, MaxHfwError = {2}, WD = {3} ", jobAcqParams.Hfw, resultHfw, maxHfwError, workingDistance), LogSeverity.Error, "Developer2");
                                            throw new JobSkippedException("The required HFW could not be set due to the current WD and HV values.\r\nTry to run the acquisition with different settings.");
                                        }

                                        CurrentActivityDescription = "Acquiring tile image...";
                                        string filename = null;
                                        AcqusitionStats.Perform(() =>
                                        {
                                            filename = microscopeManager.GrabImage(this, jobAcqParams, false, true);
                                        }, "Grab");
                                        // A null or empty filename means no image is reported as
                                        // acquired; the tile is still finished and counted toward
                                        // progress.
                                        if (!string.IsNullOrEmpty(filename))
                                        {
                                            imageDataService.TileAcquired(filename, JobTileLayer.Guid, row, column, 0, 0, 0, string.Empty, false, null);
                                        }
                                    }
                                    finally
                                    {
                                        imageDataService.TileFinished(JobTileLayer.Guid, row, column);
                                    }

                                    // Reached only when the tile did not throw; an exception
                                    // leaves both the loop and the method.
                                    UpdateProgress();
                                }
                            }
                        }

                        // Completion is reported while the layer lock is still held but after the
                        // system lock has been released.
                        State = JobState.Completed;
                        OnCompleted();
                    }
                }
            }
            catch (JobAbortedException)
            {
                // JobAbortedException is thrown in the shown code only after a Stop request, so
                // this path reports Stopped rather than Error.
                State = JobState.Idle;
                Log.Write("Aldalix tile set acquisition job aborted.", LogSeverity.Info, "Developer2", "Aldalix");
                OnStopped();
            }
            catch (Exception ex)
            {
                State = JobState.Idle;
                Log.WriteException("Exception while acquiring Aldalix tile set", string.Empty, "TileAcquisitionJobEngine", ex);
                OnError(ex);
            }
            finally
            {
                // Ensures no run leaves the engine Running, even if a catch block or event handler
                // throws; a completed run keeps its Completed state.
                if (State != JobState.Completed)
                {
                    State = JobState.Idle;
                }

                stopAcquisitionRequested = false;
                CurrentActivityDescription = string.Empty;
            }
        }

        /// <summary>
        /// Fixed uses the configured working distance, and Interpolated uses the focus plane's
        /// height at the tile position. Any other strategy leaves the working distance unchanged.
        /// </summary>
        private void SetFocus(IFocusSettings focusSettings, Plane focusPlane, Position tilePosition)
        {
            if (focusSettings.CurrentFocusStrategy == FocusStrategy.Fixed)
            {
                SetFixedFocus(focusSettings.FixedWorkingDistance);
                return;
            }

            if (focusSettings.CurrentFocusStrategy == FocusStrategy.Interpolated)
            {
                SetInterpolatedFocus(focusPlane, tilePosition);
            }
        }

        /// <summary>
        /// A missing value throws ArgumentException, which ends the job through the general error
        /// path.
        /// </summary>
        private void SetFixedFocus(double? workingDistance)
        {
            if (!workingDistance.HasValue)
            {
                throw new ArgumentException(string.Format("Fixed focus requested for invalid working distance value: {0}", workingDistance));
            }

            microscopeManager.SetWD(workingDistance.Value);
        }

        /// <summary>
        /// The plane's Z at the tile's position is converted to meters and set as the working
        /// distance; a null plane throws.
        /// </summary>
        private void SetInterpolatedFocus(Plane focusPlane, Position tilePosition)
        {
            if (focusPlane == null)
            {
                throw new ArgumentNullException("Interpolated focus requested for undefined focus plane.");
            }

            Rendario.Types.Length focusZ = focusPlane.GetZ(BaseTypesConversions.ToPointLength(tilePosition));
            SetFixedFocus(focusZ.GetValue(Rendario.Types.LinearUnit.Meters));
        }

        /// <summary>
        /// Returns null for strategies other than Interpolated. The plane passes through three
        /// stage positions, each paired with its working distance in meters. A missing point, a
        /// missing working distance or any construction failure surfaces as MapsAldalixException;
        /// the catch also wraps the missing-point exception.
        /// </summary>
        private Plane DefineFocusPlane(IFocusSettings focusSettings)
        {
            if (focusSettings.CurrentFocusStrategy != FocusStrategy.Interpolated)
            {
                return null;
            }

            IFocusInterpolationData data = focusSettings.InterpolationData;
            try
            {
                if (data == null || !data.StageLocation1.HasValue || !data.StageLocation2.HasValue || !data.StageLocation3.HasValue)
                {
                    throw new MapsAldalixException("All three interpolation points must be set.");
                }

                Rendario.Types.PointLength point1 = BaseTypesConversions.ToPointLength(data.StageLocation1.Value);
                Rendario.Types.Length z1 = new Rendario.Types.Length(data.WorkingDistance1.Value, Rendario.Types.LinearUnit.Meters);
                Rendario.Types.PointLength point2 = BaseTypesConversions.ToPointLength(data.StageLocation2.Value);
                Rendario.Types.Length z2 = new Rendario.Types.Length(data.WorkingDistance2.Value, Rendario.Types.LinearUnit.Meters);
                Rendario.Types.PointLength point3 = BaseTypesConversions.ToPointLength(data.StageLocation3.Value);
                Rendario.Types.Length z3 = new Rendario.Types.Length(data.WorkingDistance3.Value, Rendario.Types.LinearUnit.Meters);
                return new Plane(point1, z1, point2, z2, point3, z3);
            }
            catch (Exception ex)
            {
                throw new MapsAldalixException("Interpolation focus strategy could not be applied", ex);
            }
        }

        /// <summary>
        /// Auto functions run in the order of AvailableAutoFunctions, and those with no settings
        /// matching their GUID are skipped. FirstTile mode runs only on the first queued tile and
        /// EveryTile on each tile. SelectedTiles runs only when the settings name a list whose
        /// tiles include this column and row.
        /// </summary>
        private void PerformAutoFunctions(IAldalixAcquisitionParameters jobAcqParams, bool firstTile, int tileColumn, int tileRow)
        {
            foreach (AutoFunction autoFunction in autoFunctionsManager.AvailableAutoFunctions)
            {
                AutoFunctionSettings afSettings = jobAcqParams.AutoFunctionsSettings.FirstOrDefault(af => af.DefinitionGuid == autoFunction.Guid);
                if (afSettings == null)
                {
                    continue;
                }

                if (firstTile && afSettings.Mode == AutoFunctionMode.FirstTile)
                {
                    PerformAutoFunction(autoFunction);
                }
                else if (afSettings.Mode == AutoFunctionMode.EveryTile)
                {
                    PerformAutoFunction(autoFunction);
                }
                else if (afSettings.Mode == AutoFunctionMode.SelectedTiles)
                {
                    // A settings entry without a list GUID matches no list, so the function does
                    // not run.
                    ISelectedTileList selectedTileList = jobAcqParams.AutoFunctionSelectedTileLists.FirstOrDefault(list => afSettings.SelectedTileListGuid.HasValue && list.Guid == afSettings.SelectedTileListGuid.Value);
                    if (selectedTileList != null && selectedTileList.SelectedTiles.Any(tile => tile.Column == tileColumn && tile.Row == tileRow))
                    {
                        PerformAutoFunction(autoFunction);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the activity text before the action so observers can see which auto function is
        /// running.
        /// </summary>
        private void PerformAutoFunction(AutoFunction autoFunction)
        {
            CurrentActivityDescription = "Performing " + autoFunction.DisplayName + "...";
            AcqusitionStats.Perform(() => autoFunction.AutoFunctionAction.Invoke(microscopeManager), autoFunction.Type.ToString());
        }

        /// <summary>
        /// Requires CurrentJob to be an AcquisitionJob, which Start ensures before its first call.
        /// </summary>
        private void SetAcquisitionErrorMessage(string message)
        {
            ((AcquisitionJob)CurrentJob).AcquisitionErrorMessage = message;
        }

        /// <summary>
        /// Does nothing when no job is current or the current job does not derive from JobBase.
        /// </summary>
        private void UpdateJobState(JobState state)
        {
            JobBase job = CurrentJob as JobBase;
            if (job != null)
            {
                ((JobDescriptor)job).JobState = state;
            }
        }

        private void UpdateJobProgress(double progress)
        {
            JobBase job = CurrentJob as JobBase;
            if (job != null)
            {
                ((JobDescriptor)job).Progress = progress;
            }
        }

        /// <summary>
        /// Only changes a layer with no acquired tiles, so existing image data keeps its format.
        /// With Hdr the layer becomes 16-bit gray with one channel spanning 0 to 65535; otherwise
        /// it becomes 8-bit gray spanning 0 to 255. Old channels are cleared first, so exactly one
        /// channel remains.
        /// </summary>
        private void RefreshChannels(ITileLayer tileLayer, IAldalixAcquisitionParameters acquisitionParameters)
        {
            if (tileLayer != null && !tileLayer.HasAcquiredTiles)
            {
                tileLayer.PixelFormat = acquisitionParameters.Hdr ? PixelFormats.Gray16 : PixelFormats.Gray8;
                tileLayer.ClearChannels();
                ushort minimum = 0;
                ushort maximum = tileLayer.PixelFormat.BitsPerPixel == 16 ? (ushort)65535 : (ushort)255;
                IChannelDefinition channel = tileLayer.CreateChannel(minimum, maximum);
                tileLayer.AddChannel(channel);
            }
        }

        private void UpdateCanStart()
        {
            // Starting is possible only with a connected microscope and an unlocked system.
            CanStart = microscopeManager.IsConnected && !systemLockService.IsLocked;
        }

        /// <summary>
        /// Lays the tiles out on a grid centred on the layer origin, stepping by tile size times
        /// one minus overlap, with column 0 at the lowest X and row 0 at the highest Y. Example: 3
        /// columns and 2 rows, TileHfw 1e-4 m with overlap 0.1 and TileVfw 8e-5 m with overlap
        /// 0.25, give steps of 9e-5 and 6e-5. Column 0, row 0 then sits at X minus 9e-5 and Y plus
        /// 3e-5 relative to the origin. Z, rotation and tilts are copied from the origin.
        /// </summary>
        private Position CalculateTilePosition(ITileLayer tileLayer, int row, int column)
        {
            double stepX = tileLayer.TileHfw.Meters * (1d - tileLayer.HorizontalOverlap);
            double stepY = tileLayer.TileVfw.Meters * (1d - tileLayer.VerticalOverlap);
            double width = stepX * (tileLayer.Columns - 1u);
            double height = stepY * (tileLayer.Rows - 1u);
            double originX = tileLayer.Origin.X.Value.Meters;
            double originY = tileLayer.Origin.Y.Value.Meters;

            double tileX = originX - width / 2d + column * stepX;
            double tileY = originY + height / 2d - row * stepY;
            double offsetX = tileX - originX;
            double offsetY = tileY - originY;

            // The rotation is applied to the offset from the origin, so the origin stays fixed and
            // the grid turns around it.
            double cos = Math.Cos(tileLayer.ScanRotation.Radians);
            double sin = Math.Sin(tileLayer.ScanRotation.Radians);
            double rotatedX = cos * offsetX - sin * offsetY + originX;
            double rotatedY = sin * offsetX + cos * offsetY + originY;

            Length? x = Length.FromMeters(rotatedX);
            Length? y = Length.FromMeters(rotatedY);
            Length? z = tileLayer.Origin.Z.HasValue ? Length.FromMeters(tileLayer.Origin.Z.Value.Meters) : (Length?)null;
            Angle? r = tileLayer.Origin.R.HasValue ? Angle.FromRadians(tileLayer.Origin.R.Value.Radians) : (Angle?)null;
            Angle? alphaTilt = tileLayer.Origin.AT.HasValue ? Angle.FromRadians(tileLayer.Origin.AT.Value.Radians) : (Angle?)null;
            Angle? betaTilt = tileLayer.Origin.BT.HasValue ? Angle.FromRadians(tileLayer.Origin.BT.Value.Radians) : (Angle?)null;
            return new Position(x, y, z, r, alphaTilt, betaTilt);
        }

        /// <summary>
        /// With 4 queued tiles, successive calls give 0.25, 0.5, 0.75 and 1.0.
        /// </summary>
        private void UpdateProgress()
        {
            completedTiles++;
            Progress = (double)completedTiles / totalTiles;
        }

        /// <summary>
        /// Must run before any UpdateProgress call because it resets both counters; only queued
        /// tiles count toward totalTiles.
        /// </summary>
        private void PrepareTiling(ITileLayer tileLayer)
        {
            completedTiles = 0;
            totalTiles = 0;
            for (int row = 0; row < tileLayer.Rows; row++)
            {
                for (int column = 0; column < tileLayer.Columns; column++)
                {
                    if (tileLayer.Tiles[column, row].Queued)
                    {
                        totalTiles++;
                    }
                }
            }

            microscopeManager.ScanRotationAngle = Angle.FromRadians(tileLayer.ScanRotation.Radians);
        }
    }
}
