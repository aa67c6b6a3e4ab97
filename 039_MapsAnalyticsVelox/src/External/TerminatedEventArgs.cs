/*
 * Event data for an acquisition that ended in error; Reason and AcquisitionType are left unset
 * when Start itself fails.
 */
using System;
using ExternalControlLib;
using Maps.Analytics.Velox.Interface.AcquisitionReporter;

namespace Maps.Analytics.Velox.External
{
    public class TerminatedEventArgs : EventArgs
    {
        public object Userdata { get; set; }

        public AcquisitionType AcquisitionType { get; set; }

        public string Reason { get; set; }
    }
}
