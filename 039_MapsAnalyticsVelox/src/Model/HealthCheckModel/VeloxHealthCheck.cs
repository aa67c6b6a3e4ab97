/*
 * Polls the external control every two seconds on a WPF dispatcher timer, reconnecting when it is
 * disconnected and probing its state when it is connected, and publishes the outcome as a Status
 * and a Hint. Status is assigned only when it differs, so StatusChanged fires once per transition.
 * Hint is assigned on every failing tick, so it is logged and raises HintChanged each time.
 */
using System;
using System.Windows.Threading;
using Maps.Analytics.Velox.External;
using Maps.Analytics.Velox.Interface.Exceptions;
using Maps.Analytics.Velox.Interface.HealthCheck;
using Maps.LoggingService;

namespace Maps.Analytics.Velox.Model.HealthCheckModel
{
    public class VeloxHealthCheck : IHealthCheck
    {
        private HealthStatus status;
        private string hint;

        public HealthStatus Status
        {
            get => status;
            set
            {
                status = value;
                Log.Info(this, $"Status changed to {value}");
                StatusChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler StatusChanged;

        public string Hint
        {
            get => hint;
            set
            {
                hint = value;
                Log.Info(this, $"Hint changed to {value}");
                HintChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler HintChanged;

        /// <summary>
        /// A DispatcherTimer raises Tick on the dispatcher of the thread that created it, so
        /// polling runs on that thread.
        /// </summary>
        private readonly DispatcherTimer healthPollingTimer = new DispatcherTimer();

        public VeloxHealthCheck()
        {
            healthPollingTimer.Interval = TimeSpan.FromSeconds(2);
            healthPollingTimer.Tick += HealthCheck_Poll;
            // Polling starts as soon as the object is built; the first tick comes after one
            // interval.
            healthPollingTimer.Start();
        }

        private void HealthCheck_Poll(object sender, EventArgs e)
        {
            if (ExternalControlHolder.Current.IsConnected() == false)
            {
                try
                {
                    ExternalControlHolder.Current.Connect();
                    // A successful Connect only clears the hint. Status turns Connected on a later
                    // tick, once IsConnected reports true and the state probe succeeds.
                    Hint = "";
                }
                catch (VeloxConnectionException exp)
                {
                    if (Status != HealthStatus.ApplicationNotRunning)
                    {
                        Status = HealthStatus.ApplicationNotRunning;
                    }

                    Log.Warning(this, @"Polling Connect exception", exp);
                    Hint = "Unable to connect to Velox software";
                }
            }
            else
            {
                try
                {
                    // The returned state is discarded; the call only checks that the control still
                    // answers.
                    ExternalControlHolder.Current.GetControlState();

                    if (Status != HealthStatus.Connected)
                    {
                        Status = HealthStatus.Connected;
                        Hint = "";
                    }
                }
                catch (Exception exp)
                {
                    if (Status != HealthStatus.Error)
                    {
                        Status = HealthStatus.Error;
                        Log.Warning(this, @"Polling control state exception", exp);
                    }

                    if (ExternalControlHolder.Current != null)
                    {
                        // Drops the failing control from the holder; VeloxManager attaches its
                        // handlers to the current control when Status next becomes Connected.
                        ExternalControlHolder.SetExternalControl(null);
                    }

                    Hint = "Unable to connect to Velox software";
                }
            }
        }
    }
}
