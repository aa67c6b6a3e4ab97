/*
 * Event data for progress: the user data given to Start, the acquisition type and the reported
 * fraction.
 */
using System;
using ExternalControlLib;
using Maps.Analytics.Velox.Interface.AcquisitionReporter;

namespace Maps.Analytics.Velox.External
{
    public class UpdateEventArgs : EventArgs
    {
        public object Userdata { get; set; }

        public AcquisitionType AcquisitionType { get; set; }

        public double ProgressFraction { get; set; }
    }
}
