/*
 * Defines a combinable set of quantification modes and the contract for controlling an external
 * acquisition. A caller connects, then starts an experiment with a path, a name, the modes and an
 * x, y, z position, and later stops, aborts or finalizes it. Along the way it can poll time, state
 * and resolution, and it receives setup, terminated, finished and update events.
 */
using Maps.Analytics.Velox.Interface.Dataset;
using System;

namespace Maps.Analytics.Velox.External
{
    [Flags]
    public enum QuantificationMode
    {
        /// <summary>
        /// No mode selected.
        /// </summary>
        None = 0,
        /// <summary>
        /// Unknown is another name for None, and both are 0; flags combine by OR, so Integrated |
        /// WeightPercent is 5.
        /// </summary>
        Unknown = None,
        Integrated = 1 << 0,
        Deconvoluted = 1 << 1,
        WeightPercent = 1 << 2,
        AtomicPercent = 1 << 3
    }

    public interface IExternalControl
    {
        void Connect();

        void Disconnect();

        bool IsConnected();

        bool Start(string experimentPath, string experimentName, QuantificationMode quantifcationModes, double x, double y, double z, object userdata);

        void Stop();

        void Abort();

        void FinalizeExperiment();

        double GetAcquistionTime();

        ExternalControlLib.AcquisitionState GetAcquisitionState();

        ControlState GetControlState();

        uint[] GetResolution();

        bool IsAcquiring();

        bool IsCurrentDatasetAcquiring(IVeloxDataset dataset);

        void Setup(Guid datasetId);

        event EventHandler<Guid> SetupStateChanged;

        event EventHandler<TerminatedEventArgs> Terminated;

        event EventHandler<FinishedEventArgs> Finished;

        event EventHandler<UpdateEventArgs> Update;
    }
}
