/*
 * Data-contract job type deriving from JobBase, serialized with reference preservation; it adds no
 * members of its own.
 */
using System.Runtime.Serialization;
using Maps.Plugins.Data.Job;

namespace Maps.Plugin.Aldalix.Manager
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(JobBase))]
    public class AcquisitionJobBase : JobBase
    {
        public AcquisitionJobBase()
        {
        }
    }
}
