/*
 * Drives one external Velox acquisition per call and turns its output files into image results on
 * the dataset. Setup asks the external control for resolution and estimated time, then sets the
 * dataset's acquire flags and hint. Acquire starts the external run and blocks on a wait handle
 * until AcquisitionFinished or AcquisitionTerminated signals it. The folder and guid chosen by
 * Acquire are shared with GetResultFiles, and the resultsParsed and acquisitionError fields carry
 * the callbacks' outcome back to the waiting Acquire. Parsing reads a sibling XML metadata file
 * for each result image and creates channels and channel groups when they are missing.
 */
using Maps.Analytics.Velox.External;
using Maps.Analytics.Velox.Model;
using Maps.Analytics.Velox.MetaData;
using Maps.Analytics.Velox.Model.Configuration;
using System;
using System.Collections.Generic;
using Maps.Analytics.Velox.Interface;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.Analytics.Velox.Interface.Dataset.Results;
using System.IO;
using System.Linq;
using Maps.Analytics.Velox.Interface.Exceptions;
using Maps.Analytics.Velox.Model.DatasetModel;
using Maps.Analytics.Velox.Model.DatasetModel.Results;
using Maps.LoggingService;
using Maps.Analytics.Velox.HistoryTracking;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;

namespace Maps.Analytics.Velox.Model
{
    public class VeloxDatasetAcquisition : IVeloxDatasetAcquisition
    {
        /// <summary>
        /// Folder of the run in progress, built in Acquire from HistoryManager.ImagePath and the
        /// dataset id; GetResultFiles searches it later.
        /// </summary>
        private string currentAcquisitionDirectory = string.Empty;
        /// <summary>
        /// A new value is made in each Acquire call. It names the run for the external control,
        /// goes into UserData, and is the file-name prefix that GetResultFiles matches.
        /// </summary>
        private Guid currentAcquisitionGuid = Guid.Empty;
        /// <summary>
        /// AcquisitionFinished writes this before it signals the wait handle, and Acquire reads it
        /// after waking. Acquire clears it before each start so that a previous run's outcome
        /// cannot carry over.
        /// </summary>
        private bool resultsParsed = false;
        /// <summary>
        /// Null means the run was not terminated; AcquisitionTerminated stores its error text here
        /// and Acquire rethrows it as an ExternalException.
        /// </summary>
        private string acquisitionError = null;

        /// <summary>
        /// Starts unsignalled; each Set releases one waiter and resets itself, so one callback
        /// wakes one blocked Acquire.
        /// </summary>
        private readonly AutoResetEvent acquisitionWaitHandle = new AutoResetEvent(false);

        /// <summary>
        /// Starts a new acquisition and returns the latest results.
        /// </summary>
        /// <param name="dataSet"></param>
        /// <param name="acquisitionParameters"></param>
        /// <returns>the updated results</returns>
        public List<Guid> Acquire(IVeloxDataset dataSet, IVeloxAcquisitionParameters acquisitionParameters)
        {
            // Clears a signal left by an earlier callback that arrived while nothing was waiting,
            // which would otherwise let WaitOne return at once.
            acquisitionWaitHandle.Reset();

            // Constructed on each call, so the quantification modes are the ones configured at the
            // moment Acquire runs.
            VeloxConfiguration veloxConfiguration = new VeloxConfiguration();
            // Any IVeloxDataset that is not a VeloxDataset throws InvalidCastException here.
            VeloxDataset veloxDataset = (VeloxDataset)dataSet;

            // If the external control is already acquiring, nothing is started and control falls
            // to the error path at the end.
            if (!ExternalControlHolder.Current.IsAcquiring())
            {
                Log.Info(this, "Acquiring dataset");

                // Since we aren't using the real acquisition, this is needed for the acquisition widgets to hide themselves. 
                veloxDataset.CanSetup = false;
                veloxDataset.CanAcquireHint = "Acquiring...";
                veloxDataset.AcquisitionParameters = acquisitionParameters;
                veloxDataset.AcquisitionReporter.Start();

                // All runs of a dataset share this folder; the per-run guid prefix keeps their
                // files apart during parsing.
                currentAcquisitionDirectory = Path.Combine(HistoryManager.ImagePath, veloxDataset.Id.ToString());
                currentAcquisitionGuid = Guid.NewGuid();

                QuantificationMode quantificationModes = veloxConfiguration.QuantificationModes;

                // Unknown means no mode is selected. Setup is re-enabled and the reporter finished
                // before throwing, so setup can be run again.
                if (quantificationModes == QuantificationMode.Unknown)
                {
                    veloxDataset.CanSetup = true;
                    Log.Info(this, "Cannot start acquisition because no quantification mode has been selected. " +
                        "Please update in acquisition settings.");
                    veloxDataset.AcquisitionReporter.Finished();
                    throw new VeloxException("Error starting acquisition. No quantification mode has been selected.");
                }

                UserData userData = new UserData() { datasetId = veloxDataset.Id, acquisitionGuid = currentAcquisitionGuid };

                // Reset before Start because the callbacks may fire as soon as the external run
                // begins.
                resultsParsed = false;
                acquisitionError = null;
                // The return value only tells whether starting succeeded; completion arrives later
                // through the callbacks.
                bool casuccessful = ExternalControlHolder.Current.Start(currentAcquisitionDirectory, currentAcquisitionGuid.ToString(), quantificationModes, acquisitionParameters.X, acquisitionParameters.Y, acquisitionParameters.Z, userData);

                // Blocks the calling thread until AcquisitionFinished or AcquisitionTerminated
                // calls Set; Stop does not signal this handle.
                acquisitionWaitHandle.WaitOne();

                // A termination error takes precedence over any parsed results.
                if(acquisitionError != null)
                {
                    throw new ExternalException(acquisitionError);
                }
                else if(casuccessful && resultsParsed)
                {
                    // If the results are not VeloxResults, nothing is returned here and control
                    // drops to the empty-list path below.
                    VeloxResults results = veloxDataset.Results as VeloxResults;
                    if (results != null)
                    {
                         return results.GetLatestResult();
                    }
                }
            }
            // This point is reached when another acquisition is running, and also when Start
            // returned false, parsing failed or the results had another type. In every one of
            // these cases it logs, reports an error and returns an empty list.
            Log.Error(this, "External Velox control is currently acquiring. Cannot acquire new images!");
            veloxDataset.AcquisitionReporter.Error();
            return new List<Guid>();
        }
        /// <summary>
        /// Aborts the external acquisition.
        /// </summary>
        /// <param name="dataSet"></param>
        public void Stop(IVeloxDataset dataSet)
        {
            // Aborts only when the external control reports this dataset as the one acquiring;
            // called for any other dataset, it only logs.
            VeloxDataset veloxDataset = (VeloxDataset)dataSet;
            try
            {
                if (ExternalControlHolder.Current.IsCurrentDatasetAcquiring(veloxDataset))
                {
                    ExternalControlHolder.Current.Abort();

                    // Re-enables setup and marks the reporter stopped; a blocked Acquire keeps
                    // waiting for a callback from the external control.
                    veloxDataset.CanSetup = true;
                    veloxDataset.AcquisitionReporter.Stop();
                    veloxDataset.CanAcquireHint = "Acquisition is aborted. Press Acquire again to re-run acquisition.";
                }
                else
                {
                    Log.Info(this, "Current dataset is not acquiring. Abort request was unsuccessful.");
                }                
            }
            catch (VeloxException e)
            {
                // Only VeloxException is caught and logged; other exceptions from the external
                // control reach the caller.
                Log.Error(this, "Error on stopping Velox dataset acquisition.", e);
            }
           
        }

        /// <summary>
        /// Sets up the external acquisition. Has to return SetupResult which is then fed back to the user class,<br/>
        /// so the GUI can be updated.
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        public IVeloxSetupResult Setup(IVeloxDataset dataSet)
        {
            VeloxDataset veloxDataset = (VeloxDataset)dataSet;

            // Starts with no resolution. If setup is skipped or no resolution comes back, the
            // squareness check below still changes the hint.
            VeloxSetupResult res = new VeloxSetupResult(null, null, null);

            if (!ExternalControlHolder.Current.IsAcquiring())
            {
                // Tell velox the dataset that will be acquired.
                ExternalControlHolder.Current.Setup(veloxDataset.Id);
                Log.Info(this, "Sending dataset to set up analytic acquisition.");

                // Index 0 is used as the width and index 1 as the height.
                uint[] tempResolution = ExternalControlHolder.Current.GetResolution();
                if(tempResolution != null)
                {
                    res = new VeloxSetupResult(null, (int)tempResolution[0], (int)tempResolution[1]);
                }

                // Get the estimated acquisition time.
                double estimatedAcquisitionTime = ExternalControlHolder.Current.GetAcquistionTime();
                // Zero counts as no estimate: the reporter keeps its previous EstimatedTime and
                // CanSetup is left unchanged.
                if (estimatedAcquisitionTime != 0)
                {
                    veloxDataset.AcquisitionReporter.EstimatedTime = TimeSpan.FromSeconds(estimatedAcquisitionTime);

                    veloxDataset.CanSetup = true;
                    veloxDataset.CanAcquireHint = "Ready to acquire. Pressing Acquire will run acquisition";
                }
                else
                {
                    Log.Info(this, "Unable to retrieve acquisition time.");
                }
            }
            else
            {
                Log.Info(this, "Unable to run setup. Another dataset is acquiring at this time.");
            }
            // Set in every case, even when setup was skipped because another dataset is acquiring;
            // the checks below can only withdraw it.
            veloxDataset.CanAcquire = true;
            veloxDataset.State = VeloxSetupState.Finished;

            // If the velox setup wasn't successful
            if (ExternalControlHolder.Current.GetControlState() == ControlState.ERROR)
            {
                veloxDataset.State = VeloxSetupState.Error;
            }
            // if acquisition time is -1 or state == error set user interaction
            if (veloxDataset.AcquisitionReporter.EstimatedTime.TotalSeconds == -1 ||
                veloxDataset.State == VeloxSetupState.Error)
            {
                // An estimate of -1 or an ERROR control state disables acquiring, whatever the
                // resolution is.
                veloxDataset.CanAcquire = false;
                veloxDataset.CanAcquireHint = "Velox is not setup properly. Pressing From Velox Button on Analytics Tab will update state";
            }
            // if resolution doesn't exist or isn't square, update the hint as well
            if(!res.ResolutionWidth.HasValue || !res.ResolutionHeight.HasValue || res.ResolutionWidth != res.ResolutionHeight)
            {
                // A missing or non-square resolution changes only the hint. For example, 512 by
                // 256 with a valid time and no error leaves CanAcquire true.
                veloxDataset.CanAcquireHint = "Velox is not setup properly. Pressing From Velox Button on Analytics Tab will update state";
            }

            return res;
        }

        /// <summary>
        /// Invoked when acquisition is terminated.
        /// </summary>
        /// <param name="dataSet"></param>
        public void AcquisitionTerminated(string error, IVeloxDataset dataSet)
        {
            VeloxDataset veloxDataset = (VeloxDataset)dataSet;
            // Abort reporter.
            veloxDataset.AcquisitionReporter.Terminated();
            // Stored before Set so that Acquire sees it on waking. With a null error, Acquire
            // moves on to its result check, which fails because resultsParsed is still false from
            // the reset.
            acquisitionError = error;
            acquisitionWaitHandle.Set();
        }

        /// <summary>
        /// Invoked when acquisition finished.
        /// </summary>
        /// <param name="dataSet"></param>
        public void AcquisitionFinished(IVeloxDataset dataSet)
        {
            VeloxDataset veloxDataset = (VeloxDataset)dataSet;
            Log.Info(this, "Acquisition is finished. Acquisition results are now available.");

            // Send Update
            veloxDataset.AcquisitionReporter.Finished();
            veloxDataset.CanSetup = true;
            veloxDataset.CanAcquireHint = "Acquisition is finished";

            // parse results
            try
            {
                // Exceptions from parsing are caught below, including an unreadable metadata file
                // and a failed folder lookup.
                ParseResults(veloxDataset, veloxDataset.Results);
                resultsParsed = true;
            }
            catch (Exception ex)
            {
                resultsParsed = false;
                Log.Error(this, "Error parsing the Velox Results.", ex);
                // The original exception is only logged; the caller of this callback gets a new
                // VeloxException without it as the inner exception.
                throw new VeloxException("Unexpected error parsing the Velox results");
            }
            finally
            {
                // Runs after resultsParsed has been set on either path, so Acquire wakes with the
                // correct flag even when this method throws.
                acquisitionWaitHandle.Set();
            }
        }

        /// <summary>
        /// Invoked when new acquisition value is available.
        /// </summary>
        /// <param name="progressFraction"></param>
        /// <param name="dataSet"></param>
        public void AcquisitionUpdate(double progressFraction, IVeloxDataset dataSet)
        {
            VeloxDataset veloxDataset = (VeloxDataset)dataSet;
            veloxDataset.AcquisitionReporter.Update(progressFraction);
        }

        private void ParseResults(VeloxDataset veloxDataset, IResults results)
        {
            Log.Info(this, "Parsing results.");
            // Throws InvalidCastException when the dataset's results are not VeloxResults.
            VeloxResults veloxResults = (VeloxResults)results;

            List<FileInfo> resultFiles = GetResultFiles();
            // No matching files means a warning and a normal return, so AcquisitionFinished still
            // marks the results as parsed.
            if (resultFiles == null || resultFiles.Count == 0)
            {
                Log.Warning(this, "Error, no acquired files detected");
                return;
            }

            foreach (System.IO.FileInfo resultFile in resultFiles)
            {
                // XML files are the metadata companions of the image files, so only files with
                // other extensions become results.
                if (!Path.GetExtension(resultFile.FullName).ToLower().Equals(".xml"))
                {
                    // For example, 'run_HAADF.tiff' is paired with 'run_HAADF.xml' in the same
                    // folder.
                    string metadataFilePath = Path.ChangeExtension(resultFile.FullName, "xml");

                    Log.Info(this, "Parsing '" + metadataFilePath + "'...");

                    VeloxMetadata metadata = VeloxMetaDataReader.CreateMetadataObject(metadataFilePath);

                    if (metadata == null)
                    {
                        throw new Exception("Error: Unable to read meatadata");
                    }

                    string channelName;
                    // Brightfield detector may not have size information in the metadata.
                    if (metadata.ImageWidth == 0 || metadata.ImageHeight == 0)
                    {
                        // A zero width or height means the size is read from the image file
                        // itself. Such an image always gets a new Stem channel, even when an
                        // earlier image had the same detector.
                        using (System.Drawing.Image img = System.Drawing.Image.FromFile(resultFile.FullName))
                        {
                            metadata.ImageWidth = img.Width;
                            metadata.ImageHeight = img.Height;
                        }

                        channelName = "Stem_1";
                        int channelExtension = 1;
                        // Picks the first free Stem_n name; with Stem_1 and Stem_2 present, the
                        // loop stops at Stem_3.
                        while (veloxResults.DoesChannelExist(channelName))
                        {
                            channelExtension += 1;
                            channelName = string.Format("Stem_{0}", channelExtension);
                        }

                        // White is not Transparent, so CreateNewChannel makes these channels
                        // additive.
                        metadata.DefaultColor = Color.White;

                        // Create a new channel
                        CreateNewChannel(channelName, metadata, veloxResults);
                    }
                    else
                    {
                        // With element Fe and mode M the name is 'Fe (M)'; without an element it
                        // is Optics_Detector. A channel that already has this name is reused.
                        channelName = metadata.Element != null
                            ? metadata.Element + " (" + metadata.QuantificationMode + ")"
                            : metadata.Optics + "_" + metadata.Detector;

                        // If this channel doesn't exist, create it
                        if (!veloxResults.DoesChannelExist(channelName))
                        {
                            CreateNewChannel(channelName, metadata, veloxResults);
                        }
                    }
                    // Finds the id for both newly created and reused channels.
                    Guid channelId = veloxResults.GetChannelIdByChannelName(channelName);

                    // Create the resulting image metadata
                    int acquisitionCount = veloxResults.ImageResultsByChannelId.ContainsKey(channelId) ?
                        veloxResults.ImageResultsByChannelId[channelId].Count() : 0;

                    // ImageName counts the images already in the channel, so with two present the
                    // new one is numbered 3. Pixel sizes are scaled by 10^6 and shown in μm, and
                    // dwell by 10^9 in ns, so the metadata values are taken as metres and seconds.
                    Dictionary<string, object> imageMetadata = new Dictionary<string, object>()
                    {
                        {"ImageWidth", metadata.ImageWidth + " px"},
                        { "ImageHeight", metadata.ImageHeight + " px"},
                        { "ImageName",  "Image " + metadata.QuantificationMode + " " + (acquisitionCount + 1)},
                        { "Detector", metadata.Detector },
                        { "Optics", metadata.Optics },
                        { "PixelSizeX", metadata.PixelSizeX * Math.Pow(10,6) + " μm" },
                        { "PixelSizeY", metadata.PixelSizeY * Math.Pow(10,6) + " μm" },
                        { "Dwell", metadata.Dwell * Math.Pow(10,9) + " ns" },
                        { "Frames", metadata.Frames },
                    };

                    // "from Metadata" properties -- should always exist
                    if (metadata.Element != null)
                    {
                        // These keys are added only when present, so readers of the metadata must
                        // not assume they exist.
                        imageMetadata.Add("Element", metadata.Element);
                    }
                    if(metadata.QuantificationMode != null)
                    {
                        imageMetadata.Add("QuantificationMode", metadata.QuantificationMode);
                    }
                    if (metadata.EnergyLines != null)
                    {
                        imageMetadata.Add("EnergyLines", metadata.EnergyLines);
                    }
                    if (metadata.StemMagnification != null)
                    {
                        imageMetadata.Add("StemMagnification", metadata.StemMagnification);
                    }
                    // Create the resulting image
                    ImageResult imageResult = new ImageResult()
                    {
                        Id = Guid.NewGuid(),
                        ImagePath = resultFile.FullName,
                        ChannelId = channelId,
                        Metadata = imageMetadata,
                        AcquisitionParameters = veloxDataset.AcquisitionParameters
                    };
                    // All three extra files are attached only when an experiment file path is
                    // known; otherwise the image has no extra files.
                    if (metadata.ExperimentFilepath != null)
                    {
                        imageResult.ExtraFiles.Add(new ResultFile("Image File", resultFile.FullName));
                        imageResult.ExtraFiles.Add(new ResultFile("Emd File", metadata.ExperimentFilepath));
                        imageResult.ExtraFiles.Add(new ResultFile("Metadata File", metadataFilePath));
                    }
                    veloxResults.AddImageResults(imageResult.ChannelId, imageResult);
                }
            }
        }
        /// <summary>
        /// Obtains all result files from current acquisition directory 
        /// </summary>
        /// <returns></returns>
        private List<FileInfo> GetResultFiles()
        {
            DirectoryInfo resultsDirectory = new DirectoryInfo(currentAcquisitionDirectory);
            List<FileInfo> resultFiles = new List<FileInfo>();
            string guid = currentAcquisitionGuid.ToString();
            try
            {
                // Matches any file whose name starts with the run's guid.
                // UnauthorizedAccessException gives an empty list, while a missing folder throws
                // DirectoryNotFoundException into AcquisitionFinished's handler.
                resultFiles = resultsDirectory.GetFiles(guid + "*.*").ToList();
            }
            catch (UnauthorizedAccessException ex)
            {
                Log.Error(this, "Error getting result files", ex);
            }

            return resultFiles;
        }

        /// <summary>
        /// creates a channel based on metadata
        /// </summary>
        /// <param name="channelName"></param>
        /// <param name="metadata"></param>
        /// <param name="veloxResults"></param>
        private void CreateNewChannel(string channelName, VeloxMetadata metadata, VeloxResults veloxResults)
        {
            Dictionary<string, object> channelMetadata = new Dictionary<string, object>()
            {
                {"ChannelName", channelName }
            };

            if (metadata.Element != null)
            {
                channelMetadata.Add("Element", metadata.Element);
            }
            if (metadata.QuantificationMode != null)
            {
                channelMetadata.Add("QuantificationMode", metadata.QuantificationMode);
            }

            // Stays null when the metadata has no quantification mode, which leaves the channel
            // without a group.
            VeloxChannelGroup channelGroup = null;
            // An unknown quantification mode gets a new group of its own.
            if (metadata.QuantificationMode != null
                && !veloxResults.TryGetChannelGroup(metadata.QuantificationMode, out channelGroup))
            {
                Log.Warning(this, "Unknown Velox Quantification Mode in results: " + metadata.QuantificationMode);
                // The mode string is used for both constructor arguments, and the assignment
                // inside the call also gives the new group to the channel below.
                veloxResults.AddChannelGroup(channelGroup = new VeloxChannelGroup(metadata.QuantificationMode, metadata.QuantificationMode));
            }
            ChannelMetadata cm = new ChannelMetadata
            {
                Name = channelName,
                //If the metadata set a color that isn't transparent, use that color instead of white.
                Color = metadata.DefaultColor == Color.Transparent ? Color.White : metadata.DefaultColor,
                //If the metadata contained a custom color, it needs to be additive.
                IsAdditive = metadata.DefaultColor != Color.Transparent,

                Metadata = channelMetadata,
                ChannelGroupGuid = channelGroup?.Guid
            };

            // Each channel gets a new random id; callers find it again by name through
            // GetChannelIdByChannelName.
            veloxResults.AddChannel(Guid.NewGuid(), cm);
        }
    }
}
