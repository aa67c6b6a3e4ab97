/*
 * Binds each table that the batch inserts fill to its entity type and to an ordered list of column
 * names with property getters; the base class builds the INSERT from that list. The column names
 * are written out here on their own and do not follow the EF model's mapping. Renaming a column in
 * the schema or a property in the model therefore means changing it here as well.
 */
using System.Data.Common;
using Nano.BasicTypes.Models.Particles;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Reports;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Spectrum;

namespace Rendario.Applications.NanoMineral.Database.BulkInsert
{
    public class BatchGrainWriter : BatchEntityWriter<Grain>
    {
        /// <summary>
        /// Grain rows carry their particle's key in Particle_Id and their bounds as four separate
        /// columns.
        /// </summary>
        public BatchGrainWriter(IXRayDbContext context, DbTransaction transaction)
            : base(context, transaction, "Grains",
                Column("Id", g => g.Id),
                Column("Particle_Id", g => g.ParticleId),
                Column("RegionBounds_MinX", g => g.RegionBounds_MinX),
                Column("RegionBounds_MinY", g => g.RegionBounds_MinY),
                Column("RegionBounds_MaxX", g => g.RegionBounds_MaxX),
                Column("RegionBounds_MaxY", g => g.RegionBounds_MaxY),
                Column("CompositionalRangeId", g => g.CompositionalRangeId))
        {
        }
    }

    public class BatchGrainPropertyWriter : BatchEntityWriter<GrainProperties>
    {
        /// <summary>
        /// Id here is the grain's own key: the EF model maps GrainProperties to Grain one-to-one
        /// over a shared primary key (HasOptional(...).WithRequired()).
        /// </summary>
        public BatchGrainPropertyWriter(IXRayDbContext context, DbTransaction transaction)
            : base(context, transaction, "GrainProperties",
                Column("Id", p => p.Id),
                Column("PixelArea", p => p.PixelArea),
                Column("Weight", p => p.Weight),
                Column("IsLongAcquisition", p => p.IsLongAcquisition))
        {
        }
    }

    public class BatchGrainModalMinWriter : BatchEntityWriter<ModalMinRecord>
    {
        /// <summary>
        /// Grain_Id is the foreign key the EF model gives Grain.ModalMinRecords; Id is the record's
        /// own key.
        /// </summary>
        public BatchGrainModalMinWriter(IXRayDbContext context, DbTransaction transaction)
            : base(context, transaction, "ModalMinRecords",
                Column("Id", m => m.Id),
                Column("Grain_Id", m => m.GrainId),
                Column("CompositionalRangeId", m => m.CompositionalRangeId),
                Column("PixelArea", m => m.PixelArea))
        {
        }
    }

    public class BatchGrainAssociationWriter : BatchEntityWriter<GrainAssociation>
    {
        /// <summary>
        /// Grain_Id is the foreign key behind Grain.Associations, so each row lists under one
        /// grain.
        /// </summary>
        public BatchGrainAssociationWriter(IXRayDbContext context, DbTransaction transaction)
            : base(context, transaction, "GrainAssociations",
                Column("Id", a => a.Id),
                Column("Grain_Id", a => a.GrainId),
                Column("AssociatedCompositionalRangeId", a => a.AssociatedCompositionalRangeId),
                Column("SharedPerimeterLength", a => a.SharedPerimeterLength))
        {
        }
    }

    public class BatchParticleMineralPropertyWriter : BatchEntityWriter<ParticleMineralProperty>
    {
        /// <summary>
        /// Each row links a particle (Particle_Id) to a compositional range under its own Id.
        /// </summary>
        public BatchParticleMineralPropertyWriter(IXRayDbContext context, DbTransaction transaction)
            : base(context, transaction, "ParticleMineralProperties",
                Column("Id", p => p.Id),
                Column("Particle_Id", p => p.ParticleId),
                Column("CompositionalRangeId", p => p.CompositionalRangeId),
                Column("PixelArea", p => p.PixelArea),
                Column("Weight", p => p.Weight))
        {
        }
    }

    public class BatchParticleCompositionPropertyWriter : BatchEntityWriter<ParticleCompositionProperty>
    {
        /// <summary>
        /// There is no Particle_Id column: Id is the particle's key, since the EF model maps
        /// CompositionProperty one-to-one onto Particle and RawSql joins
        /// ParticleCompositionProperties on pcp.Id = p.Id.
        /// </summary>
        public BatchParticleCompositionPropertyWriter(IXRayDbContext context, DbTransaction transaction)
            : base(context, transaction, "ParticleCompositionProperties",
                Column("Id", p => p.Id),
                Column("PixelArea", p => p.PixelArea),
                Column("Density", p => p.Density),
                Column("Weight", p => p.Weight))
        {
        }
    }

    public class BatchGrainElementQuantWriter : BatchEntityWriter<GrainElementQuant>
    {
        /// <summary>
        /// This is the only writer here with no Id column; each row holds just a grain key, an
        /// element and its concentration.
        /// </summary>
        public BatchGrainElementQuantWriter(IXRayDbContext context, DbTransaction transaction)
            : base(context, transaction, "GrainElementQuant",
                Column("Grain_Id", q => q.GrainId),
                Column("Element", q => q.Element),
                Column("Concentration", q => q.Concentration))
        {
        }
    }
}
