/*
 * A snapshot acquisition job that uses the microscope and carries an optional stage position and
 * the acquisition parameters to apply, both as plain settable properties.
 */
using Rendario.Applications.Perseus.Base.Types;
using Maps.Common.PerseusBase;

namespace Maps.Plugin.Aldalix.Manager
{
    public class SnapshotJob : AcquisitionJobBase, ISnapshotJob
    {
        public Position? StagePosition { get; set; }

        public AldalixAcquisitionParameters AcquisitionParameters { get; set; }

        public SnapshotJob()
        {
            UsesMicroscope = true;
            DisplayName = "Snapshot";
        }
    }
}
