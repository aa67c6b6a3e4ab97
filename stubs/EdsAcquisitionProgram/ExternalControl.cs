// Stands in for ExternalControl, the automation object of the EDS acquisition program's COM server
// ExternalControlLib: created while the program runs (else activation fails as COM's does when the
// server cannot start), it hands each call to the running program (EdsProgram) and raises the
// program's events for the acquisitions it started: UpdateProgress, AcquisitionStopped when one
// is done, AcquisitionError when one fails or is stopped. After the program exits every call fails
// with RPC_E_DISCONNECTED.
using System.Runtime.InteropServices;

namespace ExternalControlLib
{
    public class ExternalControl : IExternalControl
    {
        private const int CO_E_SERVER_EXEC_FAILURE = unchecked((int)0x80080005);
        private const int RPC_E_DISCONNECTED = unchecked((int)0x80010108);

        private readonly EdsProgram program;

        public ExternalControl()
        {
            program = EdsProgram.Running;
            if (program == null)
            {
                throw new COMException("Server execution failed", CO_E_SERVER_EXEC_FAILURE);
            }
        }

        public event _IExternalControlEvents_AcquisitionErrorEventHandler AcquisitionError;

        public event _IExternalControlEvents_AcquisitionStoppedEventHandler AcquisitionStopped;

        public event _IExternalControlEvents_UpdateProgressEventHandler UpdateProgress;

        public ControlState ControlState() => Program.ControlState;

        public void StopAcquisition(AcquisitionType acquisitionType) => Program.Stop("Acquisition stopped");

        public void AbortAcquisition(AcquisitionType acquisitionType) => Program.Stop("Acquisition aborted");

        public AcquisitionState AcquisitionState(AcquisitionType acquisitionType) =>
            Program.IsAcquiring ? ExternalControlLib.AcquisitionState.AcquisitionState_Busy : ExternalControlLib.AcquisitionState.AcquisitionState_Idle;

        public double AcquisitionTime(AcquisitionType acquisitionType, AcquisitionSettingsCollection settings) => Program.AcquisitionTime;

        public void FinalizeExperiment(AcquisitionType acquisitionType) => Program.FinalizeExperiment();

        public void StartAcquisitionEx(AcquisitionType acquisitionType, AcquisitionSettingsCollection settings, CustomFields customFields,
            string experimentPath, string experimentName, string experimentOutputTypeName)
        {
            Program.Start(this, acquisitionType, settings, customFields, experimentPath, experimentName, experimentOutputTypeName);
        }

        public uint[] AcquisitionImageSize() => new[] { (uint)Program.ScanSize, (uint)Program.ScanSize };

        internal void OnUpdateProgress(AcquisitionType acquisitionType, double progressFraction) => Raise(() => UpdateProgress?.Invoke(acquisitionType, progressFraction));

        internal void OnAcquisitionStopped(AcquisitionType acquisitionType) => Raise(() => AcquisitionStopped?.Invoke(acquisitionType));

        internal void OnAcquisitionError(AcquisitionType acquisitionType, string description) => Raise(() => AcquisitionError?.Invoke(acquisitionType, description));

        /// <summary>
        /// A client's event handler that fails hands COM an error code, which the program ignores: it goes on.
        /// </summary>
        private static void Raise(System.Action raise)
        {
            try
            {
                raise();
            }
            catch (System.Exception)
            {
            }
        }

        private EdsProgram Program
        {
            get
            {
                if (program.HasExited)
                {
                    throw new COMException("The object invoked has disconnected from its clients.", RPC_E_DISCONNECTED);
                }
                return program;
            }
        }
    }
}
