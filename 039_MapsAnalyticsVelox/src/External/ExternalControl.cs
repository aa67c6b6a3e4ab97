/*
 * Wraps the external acquisition program's automation object behind IExternalControl. Connect
 * creates the object and subscribes to its error, stopped and progress events, and every later
 * call first checks that a connection exists. Start stores the caller's user data and marks the
 * local state Acquiring. The event handlers later return that user data through Terminated,
 * Finished or Update, and the first two clear it, so each started acquisition is reported as ended
 * at most once. GetControlState and GetResolution drop the connection when a program call fails,
 * so later calls throw until Connect runs again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using ExternalControlLib;
using Maps.Analytics.Velox.Interface.AcquisitionReporter;
using Maps.Analytics.Velox.Interface.Exceptions;
using Maps.Analytics.Velox.Interface.Tools;
using Maps.Analytics.Velox.Model;
using Maps.Analytics.Velox.Model.DatasetModel;
using Microsoft.Win32;
using Maps.Analytics.Velox.Interface.Dataset;
using Maps.LoggingService;
using Log = Maps.LoggingService.Log;

namespace Maps.Analytics.Velox.External
{
    public class ExternalControl : IExternalControl
    {
        /////////////////////////////////////////////////////////////////////////////
        #region Variables
        /////////////////////////////////////////////////////////////////////////////

        private AcquisitionType m_acquisitionType = AcquisitionType.AcquisitionType_Stem_Eds_Raster;
        /// <summary>
        /// Set by Connect and cleared by Disconnect or by a failed control-state or resolution
        /// call; IsConnected also requires the object to be non-null.
        /// </summary>
        private bool m_connected;
        /// <summary>
        /// Every program call below passes the same acquisition type, the raster STEM/EDS value, so
        /// stop, abort, finalize and the queries all target that one kind of acquisition.
        /// </summary>
        private ExternalControlLib.ExternalControl m_externalAccessControl = null;
        /// <summary>
        /// Non-null means an acquisition was started and has not yet been reported as finished or
        /// terminated; the event handlers ignore events while it is null.
        /// </summary>
        private object m_userdata;
        /// <summary>
        /// Used only to log how many seconds the acquisition took when it finishes.
        /// </summary>
        private DateTime m_startTime = DateTime.MinValue;

        #endregion

        /// <summary>
        /// Local state, separate from the program's own AcquisitionState query: Start sets it to
        /// Acquiring, a failed Start and the finish and error handlers set it to Idle, and Abort
        /// leaves it Idle.
        /// </summary>
        private VeloxAcquisitionState veloxAcquisitionState;


        /// <summary>
        /// Attaches to the running program and subscribes to its error, stopped and progress
        /// events; a program that is not running gives a VeloxConnectionException.
        /// </summary>
        public void Connect()
        {
            try
            {
                m_externalAccessControl = new ExternalControlLib.ExternalControl();
                m_externalAccessControl.AcquisitionError += ExternalControl_OnTerminated;
                m_externalAccessControl.AcquisitionStopped += ExternalControl_OnFinished;
                m_externalAccessControl.UpdateProgress += ExternalControl_OnUpdate;
                m_connected = true;
            }
            catch (Exception ex)
            {
                m_externalAccessControl = null;
                m_connected = false;
                throw new VeloxConnectionException("Unable to connect to Velox: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Detaches the three handlers before dropping the object; when nothing is connected, it
        /// only clears the flag.
        /// </summary>
        public void Disconnect()
        {
            if (m_externalAccessControl != null)
            {
                m_externalAccessControl.AcquisitionError -= ExternalControl_OnTerminated;
                m_externalAccessControl.AcquisitionStopped -= ExternalControl_OnFinished;
                m_externalAccessControl.UpdateProgress -= ExternalControl_OnUpdate;
                m_externalAccessControl = null;
            }

            m_connected = false;
        }

        public bool IsConnected()
        {
            return m_externalAccessControl != null && m_connected;
        }

        /// <summary>
        /// Either returns true or throws. When not connected it throws a plain Exception; any
        /// failure inside raises Terminated with the user data and then throws a VeloxException.
        /// The user data and start time are stored before the program call so that events fired
        /// during or after that call can be matched.
        /// </summary>
        public bool Start(string experimentPath, string experimentName, QuantificationMode quantifcationModes, double x,
            double y, double z, object userdata)
        {
            if (m_externalAccessControl == null || !m_connected)
            {
                throw new Exception("Unable to start acquisition because we are not connected");
            }

            try
            {
                Log.Info(this, "Starting acquisition");

                m_userdata = userdata;
                m_startTime = DateTime.Now;

                veloxAcquisitionState = VeloxAcquisitionState.Acquiring;

                // Specify settings that are specific to the acquisition.
                // The program's classes are created as managed objects in place of their COM classes
                // (1EC08CA9-…, DF4FFA8D-…, 546A6554-…): there is no COM activation here.
                AcquisitionSettingsCollection collection = new AcquisitionSettingsCollection();

                // need to do quantification
                var stemEdsSettings = new EdsAcquisitionSettings();

                // The flags value goes through int to uint so its bit pattern reaches the program
                // unchanged; for example, a mode value of 5 is sent as 5u.
                stemEdsSettings.QuantificationModes = (uint)(int)quantifcationModes;

                IEdsAcquisitionSettings settings = stemEdsSettings;
                collection.Add(settings);

                CustomFields customFields = new CustomFields();

                customFields.Set("Stage.MapsX", x);
                customFields.Set("Stage.MapsY", y);
                customFields.Set("Stage.MapsZ", z);

                m_externalAccessControl.StartAcquisitionEx(m_acquisitionType, collection, customFields, experimentPath,
                    experimentName, "tiff16");
            }
            catch (Exception ex)
            {
                Log.Error(this, "Error while acquiring EDS data with Velox: ", ex);

                // The user data is captured before it is cleared so that Terminated still receives
                // it; clearing it makes any later error or stopped event for this attempt ignored.
                var args = new TerminatedEventArgs()
                {
                    Userdata = m_userdata
                };

                m_userdata = null;
                veloxAcquisitionState = VeloxAcquisitionState.Idle;

                Terminated?.Invoke(this, args);

                string detailedDescription = "Internal error.";

                // GetControlState drops the connection and rethrows when the program does not
                // answer; this catch keeps that exception from replacing the VeloxException below,
                // but the object is then disconnected.
                try
                {
                    // we will attempt to provide better error reporting because Velox does not
                    if (GetControlState() == ControlState.Unavailable)
                    {
                        detailedDescription = "Detector is not selected.";
                    }
                }
                catch
                {
                    // swallow, don't need to do anything else here
                }

                throw new VeloxException("Error while acquiring EDS data with Velox: " + detailedDescription);
            }

            return true;
        }

        /// <summary>
        /// Only asks the program to stop. The local state and user data stay as they are until the
        /// stopped or error event arrives, and a failing call is logged, not thrown.
        /// </summary>
        public void Stop()
        {
            if (m_externalAccessControl == null || !m_connected)
            {
                throw new Exception("Unable to stop acquisition because we are not connected");
            }

            try
            {
                m_externalAccessControl.StopAcquisition(m_acquisitionType);
            }
            catch (Exception ex)
            {
                Log.Warning(this, "Error stopping acquisition: " + ex.Message);
            }
        }

        /// <summary>
        /// Unlike Stop, a failing call is rethrown as a VeloxException. Whether the call succeeds
        /// or fails, the finally leaves the local state Idle. The user data is kept, so a later
        /// stopped or error event is still reported.
        /// </summary>
        public void Abort()
        {
            if (m_externalAccessControl == null || !m_connected)
            {
                throw new Exception("Unable to abort acquisition because we are not connected");
            }

            try
            {
                veloxAcquisitionState = VeloxAcquisitionState.Stopping;
                m_externalAccessControl.AbortAcquisition(m_acquisitionType);
            }
            catch (Exception ex)
            {
                veloxAcquisitionState = VeloxAcquisitionState.Error;
                Log.Warning(this, "Error aborting acquisition: " + ex.Message);
                throw new VeloxException("Error aborting acquisition.");
            }
            finally
            {
                veloxAcquisitionState = VeloxAcquisitionState.Idle;
            }
        }

        public void FinalizeExperiment()
        {
            if (m_externalAccessControl == null || !m_connected)
            {
                throw new Exception("Unable to finalize the experiment because we are not connected");
            }

            try
            {
                m_externalAccessControl.FinalizeExperiment(m_acquisitionType);
            }
            catch (Exception ex)
            {
                Log.Warning(this, "Error finalizing acquisition: " + ex.Message);
                throw new VeloxException("Error finalizing acquisition.");
            }
        }

        /// <summary>
        /// Passes no settings collection; a failed query is logged and returns 0.
        /// </summary>
        public double GetAcquistionTime()
        {
            if (m_externalAccessControl == null || !m_connected)
            {
                throw new Exception("Unable to get acquisition time because we are not connected");
            }

            double acquisitionTime = 0;

            try
            {
                acquisitionTime = m_externalAccessControl.AcquisitionTime(m_acquisitionType, null);
            }
            catch (Exception ex)
            {
                Log.Warning(this, "Error retrieving acquisition time: " + ex.Message);
            }

            return acquisitionTime;
        }

        /// <summary>
        /// A failed query is logged and reported as Idle, the same value as a real idle state.
        /// </summary>
        public AcquisitionState GetAcquisitionState()
        {
            if (m_externalAccessControl == null || !m_connected)
            {
                throw new Exception("Unable to get acquisition state because we are not connected");
            }

            AcquisitionState acquisitionState = AcquisitionState.AcquisitionState_Idle;
            try
            {
                acquisitionState = m_externalAccessControl.AcquisitionState(m_acquisitionType);
            }
            catch (Exception ex)
            {
                Log.Warning(this, "Error retrieving acquisition state: " + ex.Message);
            }

            return acquisitionState;
        }

        /// <summary>
        /// Any exception from the program drops the connection before it is rethrown, so
        /// IsConnected turns false.
        /// </summary>
        public ControlState GetControlState()
        {
            if (m_externalAccessControl == null || !m_connected)
            {
                throw new Exception("Unable to get control state because we are not connected");
            }

            ExternalControlLib.ControlState state = ExternalControlLib.ControlState.ControlState_Unavailable;
            try
            {
                state = m_externalAccessControl.ControlState();
            }
            catch (Exception ex)
            {
                // probably the application crashed :(
                m_externalAccessControl = null;
                m_connected = false;
                Log.Warning(this, "Error retrieving control time: " + ex.Message);
                throw;
            }

            // Both enums use 0 for Unavailable and 1 for Available, so the cast maps by number.
            return (ControlState)state;
        }

        /// <summary>
        /// Scans the subkeys of an HKLM uninstall key for the first whose DisplayName starts with
        /// the program's name, and returns its InstallLocation. A missing key, no match or a
        /// missing InstallLocation all give an empty string.
        /// </summary>
        private string GetVeloxPath(string key)
        {
            RegistryKey rk = Registry.LocalMachine.OpenSubKey(key);
            if (rk == null)
            {
                return "";
            }
            string[] subkeyNames;
            subkeyNames = rk.GetSubKeyNames();
            RegistryKey subKey;
            string appName;
            string regLocation = "";
            foreach (string skName in subkeyNames)
            {
                subKey = rk.OpenSubKey(skName);
                appName = subKey?.GetValue("DisplayName")?.ToString();
                if (appName != null && appName.StartsWith("Brimerel Scientific Velox"))
                {
                    regLocation = subKey.GetValue("InstallLocation")?.ToString();
                    break;
                }
            }

            return regLocation ?? "";
        }

        /// <summary>
        /// Returns null when the install folder or the function is not found; otherwise returns the
        /// program's size array.
        /// </summary>
        public uint[] GetResolution()
        {
            // Calling AcquisitionImageSize() on a Velox version that does not implement it fails,
            // so this code first checks the type library to see if this function is implemented
            if (m_externalAccessControl == null || !m_connected)
            {
                throw new Exception("Unable to get resolution because we are not connected");
            }

            uint[] size = null;

            // The 32-bit registry view is tried first, then the native one.
            string installLoc = GetVeloxPath("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall");
            if (installLoc == "")
            {
                installLoc = GetVeloxPath("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall");
            }

            if (installLoc == "")
            {
                return size; // not installed?
            }

            ITypeLib typeLib = NativeMethods.LoadTypeLib(installLoc + "\\ExternalControl.tlb");
            int nbTypes = typeLib.GetTypeInfoCount();
            // Walks the type infos by name until it reaches IExternalControl; the outer loop ends
            // at that entry whether or not the function was found.
            for (int i = 0; i < nbTypes; i++)
            {
                typeLib.GetDocumentation(i, out var strName, out string strDocString, out int dwHelpContext,
                    out string strHelpFile);
                if (strName == "IExternalControl")
                {
                    typeLib.GetTypeInfo(i, out ITypeInfo typeInfo);
                    if (typeInfo != null)
                    {
                        typeInfo.GetTypeAttr(out System.IntPtr ptrAttr);
                        if (ptrAttr != System.IntPtr.Zero)
                        {
                            var attr =
                                (System.Runtime.InteropServices.ComTypes.TYPEATTR)Marshal.PtrToStructure(ptrAttr,
                                    typeof(System.Runtime.InteropServices.ComTypes.TYPEATTR));

                            int numMethods = attr.cFuncs;
                            string[] names = new string[1];
                            // Each j is passed to GetNames as a member id, and only ids 1 to
                            // cFuncs − 7 are checked; for example, with 16 functions, ids 1 to 9
                            // are tried.
                            for (int j = 1; j <= numMethods - 7; j++)
                            {
                                typeInfo.GetNames(j, names, 1, out int c);
                                // c is the number of names GetNames filled in; the function counts
                                // as present only when it is nonzero and the name matches.
                                if (c > 0 && names[0] == "AcquisitionImageSize")
                                {
                                    // function must exist, lets get the resolution

                                    try
                                    {
                                        // As in GetControlState, a failure here drops the
                                        // connection before it is rethrown.
                                        size = m_externalAccessControl.AcquisitionImageSize();
                                    }
                                    catch (Exception ex)
                                    {
                                        // probably the application crashed :(
                                        m_externalAccessControl = null;
                                        m_connected = false;
                                        Log.Warning(this, "Error retrieving resolution: " + ex.Message);
                                        throw;
                                    }

                                    break;
                                }
                            }
                        }
                    }

                    break;
                }
            }

            return size;
        }

        public bool IsAcquiring()
        {
            return veloxAcquisitionState == VeloxAcquisitionState.Acquiring;
        }

        /// <summary>
        /// True only while the local state is Acquiring and user data is set. The user data must
        /// then be a UserData, whose datasetId is compared with the dataset's Id; any other type
        /// makes the cast throw.
        /// </summary>
        public bool IsCurrentDatasetAcquiring(IVeloxDataset dataset)
        {
            if (m_userdata == null || veloxAcquisitionState != VeloxAcquisitionState.Acquiring)
            {
                return false;
            }

            var id = ((UserData)m_userdata).datasetId;

            return dataset.Id == id;
        }

        /// <summary>
        /// Makes no program call; it only raises SetupStateChanged with the dataset id.
        /// </summary>
        public void Setup(Guid datasetId)
        {
            this.SetupStateChanged?.Invoke(this, datasetId);
        }

        public event EventHandler<Guid> SetupStateChanged;

        public event EventHandler<TerminatedEventArgs> Terminated;

        public event EventHandler<FinishedEventArgs> Finished;

        public event EventHandler<UpdateEventArgs> Update;

        /// <summary>
        /// Events without pending user data are dropped. Otherwise the state becomes Idle, and the
        /// user data is moved into the args and cleared before Terminated is raised, so a second
        /// error or a stopped event for the same acquisition is ignored.
        /// </summary>
        private void ExternalControl_OnTerminated(AcquisitionType acquisitionType, string reason)
        {
            if (m_userdata == null)
            {
                //ignore
                return;
            }

            Log.Info(this, "Terminated because of error: " + reason);

            veloxAcquisitionState = VeloxAcquisitionState.Idle;

            var args = new TerminatedEventArgs()
            {
                Userdata = m_userdata,
                AcquisitionType = acquisitionType,
                Reason = reason
            };

            m_userdata = null;

            Terminated?.Invoke(this, args);
        }

        /// <summary>
        /// Follows the same once-only pattern for the stopped event and logs the seconds elapsed
        /// since Start.
        /// </summary>
        private void ExternalControl_OnFinished(AcquisitionType acquisitionType)
        {
            if (m_userdata == null)
            {
                //ignore
                return;
            }

            veloxAcquisitionState = VeloxAcquisitionState.Idle;

            var args = new FinishedEventArgs()
            {
                Userdata = m_userdata,
                AcquisitionType = acquisitionType
            };

            m_userdata = null;


            Log.Info(this, $@"Finished acquisition, it took: {(DateTime.Now - m_startTime).TotalSeconds}");
            Finished?.Invoke(this, args);
        }

        /// <summary>
        /// Leaves the user data and state unchanged, so any number of these can arrive before the
        /// ending event. Only a VeloxException from a subscriber is caught and logged; other
        /// exceptions leave the handler.
        /// </summary>
        private void ExternalControl_OnUpdate(AcquisitionType acquisitionType, double progressFraction)
        {
            try
            {
                if (m_userdata == null)
                {
                    //ignore
                    return;
                }

                Log.Info(this, $@"Update: {progressFraction}");

                var args = new UpdateEventArgs()
                {
                    Userdata = m_userdata,
                    AcquisitionType = acquisitionType,
                    ProgressFraction = progressFraction
                };

                Update?.Invoke(this, args);
            }
            catch (VeloxException ex)
            {
                Log.Warning(this, ex.Message);
            }
        }
    }
}
