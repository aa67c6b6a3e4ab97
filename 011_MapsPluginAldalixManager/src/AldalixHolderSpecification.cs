/*
 * Holds one microscope type's holder data: a nullable offset, default fiducial parameters and
 * fiducials by GUID. It is serialized by data contract, with the listed known types allowed for
 * polymorphic members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Rendario.Applications.Perseus.Base.Types;
using Maps.Plugins.Interfaces;

namespace Maps.Plugin.Aldalix.Manager
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(AldalixFiducialParameters))]
    [KnownType(typeof(AldalixFiducialDefinition))]
    public class AldalixHolderSpecification
    {
        [DataMember]
        public Position? HolderOffset { get; set; }

        [DataMember]
        public AldalixFiducialParameters DefaultFiducialParameters { get; set; }

        [DataMember]
        public Dictionary<Guid, IFiducialDefition> FiducialDefinitions { get; set; }
    }
}
