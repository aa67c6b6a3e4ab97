/*
 * Event data for a finished acquisition: the user data given to Start and the acquisition type.
 */
using System;
using ExternalControlLib;
using Maps.Analytics.Velox.Interface.AcquisitionReporter;

namespace Maps.Analytics.Velox.External
{
    public class FinishedEventArgs : EventArgs
    {
        public object Userdata { get; set; }

        public AcquisitionType AcquisitionType { get; set; }
    }
}
