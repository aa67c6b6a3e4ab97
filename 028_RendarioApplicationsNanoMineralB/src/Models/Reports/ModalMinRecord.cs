/*
 * Report entities that store the area of one compositional range, either within one grain
 * (ModalMinRecord) or within one region of interest of a tile set (ModalMinRoiRecord). Both
 * constructors draw a new id from DatabaseGuidFactory, so the same range recorded twice gives two
 * rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Nano.Utils.Common.Databases;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Reports
{
    /// <summary>
    /// The area of one compositional range within a grain.
    /// </summary>
    [Table("ModalMinRecords")]
    public class ModalMinRecord : IModalMinRecord
    {
        protected ModalMinRecord()
        {
        }

        /// <summary>
        /// The grain id and range id are stored as given; neither is checked against an existing
        /// grain or range.
        /// </summary>
        public ModalMinRecord(Guid grainId, Guid compositionalRangeId, double pixelArea)
        {
            Id = DatabaseGuidFactory.NextSequentialGuid();
            GrainId = grainId;
            CompositionalRangeId = compositionalRangeId;
            PixelArea = pixelArea;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        [Column("Grain_Id")]
        public virtual Guid GrainId { get; protected set; }

        public virtual Guid CompositionalRangeId { get; protected set; }

        public virtual double PixelArea { get; protected set; }
    }

    /// <summary>
    /// The area of one compositional range within a region of interest of a tile set.
    /// </summary>
    [Table("RoiModalMinRecords")]
    public class ModalMinRoiRecord
    {
        protected ModalMinRoiRecord()
        {
        }

        public ModalMinRoiRecord(Guid tileSetId, SolidSolutionCompositionalRangeId compositionalRangeId, RegionOfInterest regionOfInterest, double areaMicronsSquare)
        {
            Id = DatabaseGuidFactory.NextSequentialGuid();
            TileSetId = tileSetId;
            // The unclassified id carries no range; it is stored as the empty GUID.
            CompositionalRangeId = compositionalRangeId.CompositionalRange?.Id ?? Guid.Empty;
            // The navigation and its foreign key are set together so that they agree; a null
            // region throws NullReferenceException on the next line.
            RegionOfInterest = regionOfInterest;
            RegionOfInterestId = regionOfInterest.Id;
            AreaMicronsSquare = areaMicronsSquare;
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        [Column("TileSet_Id")]
        public virtual Guid TileSetId { get; protected set; }

        public virtual Guid CompositionalRangeId { get; protected set; }

        [Column("RegionOfInterest_Id")]
        public virtual Guid RegionOfInterestId { get; protected set; }

        [ForeignKey(nameof(RegionOfInterestId))]
        public virtual RegionOfInterest RegionOfInterest { get; protected set; }

        /// <summary>
        /// Stored as given; a region with no area of this range holds 0 only if the caller passes
        /// 0.
        /// </summary>
        public virtual double AreaMicronsSquare { get; protected set; }
    }
}
