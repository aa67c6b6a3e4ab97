using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A custom property stored against a model object, described by its
    /// <see cref="PropertyDescriptor"/>.
    /// </summary>
    public abstract class MreProperty : DataModelValidationBase
    {
        protected MreProperty()
        {
        }

        protected MreProperty(PropertyDescriptor propertyDescriptor)
        {
            PropertyDescriptor = propertyDescriptor;
        }

        public virtual PropertyDescriptor PropertyDescriptor { get; protected set; }
    }

    /// <summary>
    /// Describes a custom property (ORM class).
    /// </summary>
    [Table("PropertyDescriptor")]
    public class PropertyDescriptor
    {
        [Key]
        public virtual Guid Id { get; protected set; }
    }

    /// <summary>
    /// The colours of the categories a recipe classifies into.
    /// </summary>
    [Table("Palette")]
    public class Palette
    {
        [Key]
        public virtual Guid Id { get; protected set; }
    }

    /// <summary>
    /// The element list of a recipe.
    /// </summary>
    [Table("ElementPalette")]
    public class ElementPalette
    {
        [Key]
        public virtual Guid Id { get; protected set; }
    }

    /// <summary>
    /// A fiducial mark of a tile set.
    /// </summary>
    [Table("Fiducials")]
    public class Fiducial
    {
        [Key]
        public virtual Guid Id { get; protected set; }
    }

    /// <summary>
    /// A region of a tile set that results are reported for; the code
    /// <see cref="EntireMeasurementRoiCode"/> marks the whole measurement.
    /// </summary>
    [Table("RegionsOfInterest")]
    public class RegionOfInterest
    {
        public const int EntireMeasurementRoiCode = 0;

        public RegionOfInterest(Guid tileSetId, Rectangle region)
        {
            Id = Guid.NewGuid();
            TileSetId = tileSetId;
            RoiNumber = EntireMeasurementRoiCode;
            RegionMinX = region.Left;
            RegionMinY = region.Top;
            RegionMaxX = region.Right;
            RegionMaxY = region.Bottom;
        }

        protected RegionOfInterest()
        {
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        [Column("TileSet_Id")]
        public virtual Guid TileSetId { get; protected set; }

        public virtual int RoiNumber { get; protected set; }

        public virtual int RegionMinX { get; protected set; }

        public virtual int RegionMinY { get; protected set; }

        public virtual int RegionMaxX { get; protected set; }

        public virtual int RegionMaxY { get; protected set; }
    }

    /// <summary>
    /// A 256-bin histogram of values 0..255; values outside are counted in the end bins.
    /// </summary>
    [Table("Histograms")]
    public class Histogram
    {
        private readonly long[] _bins = new long[256];

        [Key]
        public virtual Guid Id { get; protected set; }

        public void AddOne(float value)
        {
            _bins[(int)Math.Max(0f, Math.Min(255f, value))]++;
        }

        /// <summary>
        /// How many values fell in the bin.
        /// </summary>
        public long GetCount(int bin)
        {
            return _bins[bin];
        }
    }
}
