using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Linq;
using System.Reflection;
using Nano.BasicTypes.Models.Particles;
using Rendario.Applications.NanoMineral.BasicTypes.Models;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Classification;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Reports;

namespace Rendario.Applications.NanoMineral.Database
{
    /// <summary>
    /// The EF6 context of a measurement database. EF neither creates nor migrates the database:
    /// the schema comes from the script the factory applies.
    /// </summary>
    [DbConfigurationType(typeof(XRayDbConfiguration))]
    public class XRayDbContext : DbContext, IXRayDbContext
    {
        static XRayDbContext()
        {
            System.Data.Entity.Database.SetInitializer<XRayDbContext>(null);
        }

        public XRayDbContext(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        public DbSet<TileSet> TileSets { get; set; }

        public DbSet<Particle> ParticlesWithBackground { get; set; }

        public DbSet<Grain> GrainsWithBackground { get; set; }

        public DbSet<PixelClassificationSpatialLookup> PixelClassificationLookup { get; set; }

        public DbSet<MeasuredPointParticleLookup> MeasuredPointParticleLookup { get; set; }

        public DbSet<CompositionalRange> CompositionalRanges { get; set; }

        public DbSet<RegionOfInterest> RegionsOfInterest { get; set; }

        public DbSet<ModalMinRoiRecord> RoiModalMinRecords { get; set; }

        public DbConnection DbConnection => Database.Connection;

        public DbTransaction OpenConnectionAndBeginTransaction()
        {
            if (DbConnection.State == ConnectionState.Closed)
                DbConnection.Open();
            return DbConnection.BeginTransaction();
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The models keep some columns in non-public properties marked [Column] (stored
            // forms behind converting public ones); EF maps only public ones by itself.
            modelBuilder.Types().Configure(type =>
            {
                foreach (var property in type.ClrType.GetProperties(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                             .Where(p => p.GetCustomAttribute<ColumnAttribute>() != null))
                {
                    type.Property(property).HasColumnName(property.GetCustomAttribute<ColumnAttribute>().Name);
                }
            });

            modelBuilder.Entity<TileSet>().HasMany(t => t.RegionsOfInterest).WithRequired().HasForeignKey(r => r.TileSetId);
            modelBuilder.Entity<MeasuredPoint>().HasOptional(m => m.PixelClassification).WithRequired();
            modelBuilder.Entity<Particle>().HasOptional(p => p.CompositionProperty).WithRequired();
            // A fragment's way back to its particle, and its BSE data's way back to it, are
            // relationships of their own over the same keys, so that reads that include both
            // ways without tracking do not load one relationship twice, which EF refuses.
            modelBuilder.Entity<Particle>().HasMany(p => p.ParticleFragments).WithRequired().HasForeignKey(f => f.ParticleId);
            modelBuilder.Entity<ParticleFragment>().HasRequired(f => f.Particle).WithMany().HasForeignKey(f => f.ParticleId);
            modelBuilder.Entity<ParticleFragment>().HasOptional(f => f.BSEData).WithRequired();
            modelBuilder.Entity<ParticleFragmentBseData>().HasRequired(b => b.ParticleFragment).WithOptional();
            modelBuilder.Entity<Grain>().HasOptional(g => g.PropertyData).WithRequired();
            modelBuilder.Entity<Grain>().HasMany(g => g.Associations).WithRequired().HasForeignKey(a => a.GrainId);
            modelBuilder.Entity<Grain>().HasMany(g => g.ModalMinRecords).WithRequired().HasForeignKey(m => m.GrainId);
        }
    }
}
