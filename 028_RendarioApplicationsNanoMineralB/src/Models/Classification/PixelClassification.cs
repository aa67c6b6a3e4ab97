/*
 * Turns one classified measured point into a PixelClassifications row, with the whole composition
 * packed into a single text column. Encoding writes each part as a 16-byte range GUID and an
 * 8-byte double, LZ4-compresses the bytes and Base64-encodes the result.
 * DecodePixelClassificationCompositionStore undoes those steps in reverse order to give the parts
 * back. The protected parameterless constructor and the protected setters leave the values to be
 * filled in from storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.IO;
using System.Linq;
using Nano.BasicTypes.Models.Recipe;
using Rendario.Applications.NanoMineral.Compression;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models.Classification
{
    /// <summary>
    /// The classification of one measured point, stored under the measured point's id: where the
    /// point lies in the stitched (global) image, the region it represents there, how confident
    /// the analysis was, its dominant compositional range and its whole composition.
    /// </summary>
    [Table("PixelClassifications")]
    public class PixelClassification
    {
        private static readonly LZ4Compressor Lz4Compression = new LZ4Compressor();

        protected PixelClassification()
        {
        }

        public PixelClassification(MeasuredPoint measuredPoint, Point globalPosition, Rectangle globalRepresentedRegion, double? analysisConfidence, CompositionalRange dominantCompositionalRange, IEnumerable<PixelEncodedComposition> composition)
        {
            // The key is the measured point's own id, so a point can have one classification row
            // and it shares the point's key.
            Id = measuredPoint.Id;
            GlobalPositionX = globalPosition.X;
            GlobalPositionY = globalPosition.Y;
            GlobalRepresentedRegionBounds = new MeasuredPoint.Bounds(globalRepresentedRegion);
            AnalysisConfidence = analysisConfidence;
            DominantCompositionalRange = dominantCompositionalRange;
            // The foreign key is copied from the navigation property so that the two agree; a null
            // range throws here.
            DominantCompositionalRangeId = dominantCompositionalRange.Id;
            // The composition is encoded once, here; CompositionStore has only a protected setter
            // afterwards.
            CompositionStore = EncodePixelClassificationCompositionStore(composition);
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        public virtual int GlobalPositionX { get; protected set; }

        public virtual int GlobalPositionY { get; protected set; }

        public virtual MeasuredPoint.Bounds GlobalRepresentedRegionBounds { get; protected set; }

        /// <summary>
        /// Null when the point was not analysed.
        /// </summary>
        public virtual double? AnalysisConfidence { get; protected set; }

        public virtual Guid DominantCompositionalRangeId { get; protected set; }

        [ForeignKey(nameof(DominantCompositionalRangeId))]
        public virtual CompositionalRange DominantCompositionalRange { get; protected set; }

        /// <summary>
        /// The composition as Base64 text of LZ4-compressed pairs of range id (16 bytes) and
        /// concentration (8 bytes).
        /// </summary>
        [Required]
        public virtual string CompositionStore { get; protected set; }

        public static List<PixelEncodedComposition> DecodePixelClassificationCompositionStore(string compositionStore)
        {
            var composition = new List<PixelEncodedComposition>();
            var bytes = Lz4Compression.Decompress(Convert.FromBase64String(compositionStore)).GetBuffer();
            using (var reader = new BinaryReader(new MemoryStream(bytes)))
            {
                // The count of parts comes from the byte length: 72 decompressed bytes give three
                // parts, and a tail shorter than 24 bytes is not read.
                for (int i = 0; i < bytes.Length / 24; i++)
                {
                    // The GUID comes from 16 bytes in ToByteArray order and the concentration from
                    // the next 8 bytes, matching the order the writer used.
                    composition.Add(new PixelEncodedComposition(new Guid(reader.ReadBytes(16)), reader.ReadDouble()));
                }
            }
            return composition;
        }

        private static string EncodePixelClassificationCompositionStore(IEnumerable<PixelEncodedComposition> composition)
        {
            using (var stream = new MemoryStream())
            using (var writer = new BinaryWriter(stream))
            {
                foreach (var part in composition)
                {
                    // Each part takes 24 bytes: 16 for the GUID from ToByteArray and 8 for the
                    // double written after it.
                    writer.Write(part.CompositionalRangeId.ToByteArray());
                    writer.Write(part.Concentration);
                }
                // Flushing before ToArray puts every written byte in the stream before it is
                // compressed.
                writer.Flush();
                return Convert.ToBase64String(Lz4Compression.Compress(stream.ToArray()).GetBuffer());
            }
        }
    }
}
