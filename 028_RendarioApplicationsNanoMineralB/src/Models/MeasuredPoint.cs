/*
 * Represents one measured point: its tile and position, the region it stands for, its spectrum,
 * its acquisition times and an optional region mask that is stored as LZ4-compressed packed bits
 * in a byte array column. Every factory goes through the private constructor, which first runs the
 * protected constructor to create the list and the lock and then assigns the properties. Writing
 * RepresentedRegionMask checks, packs and compresses a 3D byte array into _rawMaskData and keeps
 * the bit array in a weak cache. Reading it reuses that cache or decompresses again. The mask
 * setter reads RepresentedRegion, so the bounds must be set before the mask.
 */
namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;

    using Rendario.Applications.NanoMineral.BasicTypes.Models.Classification;
    using Rendario.Applications.NanoMineral.Compression;

    using Nano.Utils.Common.Collections;
    using Nano.Utils.Common.Databases;
    using Nano.Utils.Common.EmguOpenCv;

    using System.ComponentModel.DataAnnotations.Schema;

    [Table("MeasuredPoints")]
    public class MeasuredPoint
    {
        /// <summary>
        /// One compressor instance is shared by every MeasuredPoint, for both compressing in the
        /// mask setter and decompressing in the static helpers.
        /// </summary>
        private static readonly LZ4Compressor Lz4Compression = new LZ4Compressor();
        /// <summary>
        /// Holds the same string as the Column attribute on _rawMaskData, so the two must be
        /// changed together.
        /// </summary>
        public const string RepresentedRegionMaskColumnName = "RepresentedRegionMaskBitfieldLZ4";

        /// <summary>
        /// A weak reference lets the garbage collector reclaim the unpacked mask; on a miss the
        /// getter decompresses _rawMaskData again. The setter fills it, the getter's callback
        /// refills it, and clearing the mask nulls it.
        /// </summary>
        private WeakReference<BitArray2D> _decompressedMaskCache;
        /// <summary>
        /// Serialises mask writes, cache-miss decompression and the bulk-insert read of
        /// _rawMaskData.
        /// </summary>
        private readonly object _lockObject;

        [Obsolete]
        public static MeasuredPoint CreateAnonymouseForUnitTest()
        {
            // Uses fixed values with no mask and no spectrum, so RepresentedRegion comes from the
            // stored bounds (4, 5, 8, 8), not from the 1x1 fallback.
            return new MeasuredPoint(
                DatabaseGuidFactory.NextSequentialGuid(),
                tileId: new Point(0, 1),
                position: new Point(2, 3),
                representedRegion: new Rectangle(4, 5, 8, 8),
                representedRegionMask: null,
                spectrum: null,
                rawSpectrumId: 9,
                liveTime: 10,
                realTime: 11,
                isLongCountAcquisition: false);
        }

        /// <summary>
        /// Creates a fresh sequential id. IsLongAcquisition is always false for points made here.
        /// </summary>
        public static MeasuredPoint CreateNew(Point tileId, Point position, Rectangle representedRegion, byte[,,] representedRegionMask, 
                                              MeasuredSpectrum spectrum, int rawSpectrumId, double liveTime, double realTime)
        {
            return new MeasuredPoint(
                DatabaseGuidFactory.NextSequentialGuid(),
                tileId,
                position,
                representedRegion,
                representedRegionMask,
                spectrum,
                rawSpectrumId,
                liveTime,
                realTime, 
                isLongCountAcquisition: false);
        }

        /// <summary>
        /// Keeps the given id. A mask passed here is uncompressed, so it goes through the setter's
        /// validation and compression again.
        /// </summary>
        public static MeasuredPoint CreateExisting(Guid measuredPointId, Point tileId, Point position, Rectangle representedRegion,
                                                   byte[,,] representedRegionMask, MeasuredSpectrum spectrum, 
                                                   int rawSpectrumId, double liveTime, double realTime, bool isLongCountAcquisition)
        {
            return new MeasuredPoint(
                measuredPointId,
                tileId,
                position,
                representedRegion,
                representedRegionMask,
                spectrum,
                rawSpectrumId,
                liveTime,
                realTime, 
                isLongCountAcquisition: isLongCountAcquisition);

        }

        /// <summary>
        /// Builds the point without a mask first, then stores the already encoded bytes directly.
        /// This skips the setter's size checks and compression, and leaves the cache empty until
        /// the first read.
        /// </summary>
        public static MeasuredPoint CreateExistingWithEncodedMask(Guid measuredPointId, Point tileId, Point position, Rectangle representedRegion,
                                                                  byte[] databaseEncodedRepresentedRegionMask, MeasuredSpectrum spectrum,
                                                                  int rawSpectrumId, double liveTime, double realTime, bool isLongCountAcquisition)
        {
            var mp = CreateExisting(
                measuredPointId,
                tileId,
                position,
                representedRegion,
                representedRegionMask: null,
                spectrum: spectrum,
                rawSpectrumId: rawSpectrumId,
                liveTime: liveTime,
                realTime: realTime,
                isLongCountAcquisition: isLongCountAcquisition);

            if (databaseEncodedRepresentedRegionMask != null)
                mp._rawMaskData = databaseEncodedRepresentedRegionMask;

            return mp;
        }

        private MeasuredPoint(Guid id, Point tileId, Point position, Rectangle representedRegion, byte[,,] representedRegionMask,
                              MeasuredSpectrum spectrum, int rawSpectrumId, double liveTime, double realTime, bool isLongCountAcquisition)
        : this()
        {
            this.Id = id;
            this.TileX = tileId.X;
            this.TileY = tileId.Y;
            this.PositionX = position.X;
            this.PositionY = position.Y;
            // Must come before the mask assignment, because the mask setter derives the expected
            // mask size from RepresentedRegion. Without bounds it would fall back to the 1x1
            // region.
            this.RepresentedRegionBounds = new Bounds(representedRegion);
            this.RepresentedRegionMask = representedRegionMask;
            this.MeasuredSpectrum = spectrum;
            this.RawSpectrumId = rawSpectrumId;
            this.LiveTime = liveTime;
            this.RealTime = realTime;
            this.IsLongAcquisition = isLongCountAcquisition;
        }

        /// <summary>
        /// The lock object is created here, so every construction path has it before the mask
        /// setter or getter locks on it.
        /// </summary>
        protected MeasuredPoint()
        {
            this.QuantifiedElements = new List<QuantifiedElement>();
            _lockObject = new object();
        }

        public void SetSpectrum(MeasuredSpectrum spectrum)
        {
            this.MeasuredSpectrum = spectrum;
        }

        #region Public Properties

        public Guid Id { get; protected set; }

        /// <summary>
        /// Rebuilt from TileX and TileY on each read, so ShiftTile changes it immediately.
        /// </summary>
        public Point TileId
        {
            get
            {
                return new Point(this.TileX, this.TileY);
            }
        }

        public Point Position
        {
            get
            {
                return new Point(this.PositionX, this.PositionY);
            }
        }

        public virtual int TileX { get; protected set; }

        public virtual int TileY { get; protected set; }

        public virtual int PositionX { get; protected set; }

        public virtual int PositionY { get; protected set; }

        public virtual double LiveTime { get; set; }

        public virtual double RealTime { get; set; }

        public virtual int RawSpectrumId { get; set; }

        public virtual bool IsLongAcquisition { get; set; }

        /// <summary>
        /// Not persisted. It changes only through the constructor or SetSpectrum.
        /// </summary>
        [NotMapped]
        public MeasuredSpectrum MeasuredSpectrum { get; protected set; }

        public virtual List<QuantifiedElement> QuantifiedElements { get; protected set; }

        public virtual PixelClassification PixelClassification { get; protected set; }

        [ObsoleteAttribute]
        public void SetPixelClassificationForTests(PixelClassification p)
        {
            // The method sets the classification only once; a second call throws instead of
            // overwriting it.
            if (this.PixelClassification != null)
                throw new FieldAccessException(
                "It seems like you're trying to set the pixel classification when it's already set. This function si intended for unit tests to populate a restricted field purely for unittests, not for production code");

            this.PixelClassification = p;
        }

        [NotMapped]
        public Rectangle RepresentedRegion
        {
            get
            {
                // When any of the four bounds is missing, a 1x1 rectangle at Position is used. For
                // example, Position (2,3) gives Rectangle(2,3,1,1).
                if (this.RepresentedRegionBounds.HasValues == false)
                    return new Rectangle(this.Position, new Size(height: 1, width: 1));

                return (Rectangle)RepresentedRegionBounds;
            }
        }

        /// <summary>
        /// Stored as a complex type with four nullable columns. It may come back with missing
        /// values, which RepresentedRegion handles.
        /// </summary>
        virtual public Bounds RepresentedRegionBounds { get; protected set; }

        // ReSharper disable once InconsistentNaming
        [Column("RepresentedRegionMaskBitfieldLZ4")]
        virtual public byte[] _rawMaskData { get; set; }

        [Obsolete]
        public byte[] GetRawMaskDataForBulkInsertAndYouShouldNotUseThisElsewhereWithoutCarefullyThinkingAboutItNumNuts()
        {
            // Taking the same lock as the mask setter makes this read wait for an in-progress set
            // to finish.
            lock (_lockObject)
                return _rawMaskData;
        }

        /// <summary>
        /// Returns the size that this mask /should/ be. Note, may not actually be the size of
        /// the mask.
        /// </summary>
        public Size GetMaskSize()
        {
            // Based on RepresentedRegion, so a point without bounds expects the mask size of a 1x1
            // region.
            return GetExpectedMaskSize(this.RepresentedRegion);
        }

        public static Size GetExpectedMaskSize(Rectangle regionBounds)
        {
            return EmguOpenCvConstants.GetImageSizeByteFromBounds(regionBounds);
        }

        /// <summary>
        /// Unlike DecompressMaskAsOpenCvMask, this has no null check on the compressed bytes.
        /// </summary>
        public static byte[,,] DecompressRepresentedRegionMask(byte[] compressedRepresentedRegionMask, Rectangle maskSize)
        {
            return DecompressRepresentedRegionMaskToBitArray(compressedRepresentedRegionMask, maskSize).AsOpenCvMask;
        }

        private static BitArray2D DecompressRepresentedRegionMaskToBitArray(byte[] compressedRepresentedRegionMask, Rectangle maskSize)
        {
            // Note: there is a significant performance savings if we decompress the entire
            // mask before processing it into OpenCV format
            var mask = Lz4Compression.Decompress(compressedRepresentedRegionMask).GetBuffer();

            // The dimensions come from the region passed in, not from the stored bytes. Decoding
            // therefore relies on that region matching the one used when the mask was compressed.
            var dimensions = GetExpectedMaskSize(maskSize);
            return new BitArray2D(dimensions, mask);
        }

        /// <summary>
        /// <paramref name="unpackedArrayCallback"/> - if not null, will return the "raw" unpacked BitArray2D. You can use that
        /// for query reasons - as doing a "reverse" look-up requires checking for most significant bits - you can not
        /// query via the OpenCV "bytes-per-pixel trick". 
        /// </summary>
        public static byte[,,] DecompressMaskAsOpenCvMask(byte[] rawMaskData, 
                                                          Rectangle representedRegion, 
                                                          Action<BitArray2D> unpackedArrayCallback = null)
        {
            // Null raw data means the point has no mask, and callers get null instead of an array.
            if (rawMaskData == null)
                return null;

            var bitArray = DecompressRepresentedRegionMaskToBitArray(rawMaskData, representedRegion);
            // Hands over the unpacked bit array before it is converted to OpenCV form. The getter
            // uses this to refill its weak cache.
            if (unpackedArrayCallback != null)
                unpackedArrayCallback(bitArray);

            return bitArray.AsOpenCvMask;
        }

        [NotMapped]
        public byte[,,] RepresentedRegionMask
        {
            get
            {
                // No stored bytes means no mask: it was never set, or it was set to null, an empty
                // array or an array with no zero bytes.
                if (_rawMaskData == null)
                    return null;

                BitArray2D decompressedMask;
                // Copying the field to a local makes the null check and TryGetTarget act on the
                // same reference, even if another thread replaces the field meanwhile.
                var cache = _decompressedMaskCache;
                if (cache != null && cache.TryGetTarget(out decompressedMask)) 
                    return decompressedMask.AsOpenCvMask;

                // On a cache miss, the data is decompressed under the lock, and the callback
                // stores a new weak reference to the result.
                lock (_lockObject)
                {
                    return DecompressMaskAsOpenCvMask(_rawMaskData, this.RepresentedRegion,
                                                      newData => _decompressedMaskCache = new WeakReference<BitArray2D>(newData));
                }
            }

            // Note: Made protected to make the NotMapped attribute meaningful. This is only used during
            // construction of new objects anyways
            protected set
            {
                // Note: All masks currently /must/ be one byte. We could make the masks more compact if we support multi-byte masks.
                lock (_lockObject)
                {
                    // Clears both the stored bytes and the cache, so readers see no mask.
                    if (value == null)
                    {
                        _rawMaskData = null;
                        _decompressedMaskCache = null;
                        return;
                    }

                    // GetUpperBound(d) + 1 is the length along dimension d, giving rows, columns
                    // and bands in that order.
                    var height = value.GetUpperBound(0) + 1;
                    var width = value.GetUpperBound(1) + 1;
                    var bands = value.GetUpperBound(2) + 1;

                    // The OR is zero only when all three lengths are zero, as in new byte[0,0,0].
                    if ((height | width | bands) == 0)
                    {
                        _rawMaskData = null;
                        _decompressedMaskCache = null;
                        return;
                    }

                    // Only single-band masks are accepted; any other band count throws.
                    if (bands != 1)
                        throw new ArgumentOutOfRangeException("This must be a 1 banded array");
 
                    // The mask contains no 0s - it, for all intents and purposes, is the same as having no mask.
                    if (value.AsEnumerable().All(b => b != 0))
                    {
                        _rawMaskData = null;
                        _decompressedMaskCache = null;
                        return;
                    }

                    // We do some rather atrocious things to get OpenCV to play nice with the 3D masks, so naturally
                    // we end up with frequently invalid masks.
                    var expectedSize = GetMaskSize();
                    // On a size mismatch, the array is passed to ExtendArraySizeForEmguSize with
                    // the region size, and its height and width are read again. The checks below
                    // throw if they still differ.
                    if (expectedSize.Height != height || expectedSize.Width != width)
                    {
                        value = EmguOpenCvConstants.ExtendArraySizeForEmguSize(value, this.RepresentedRegion.Size, 4);
                        height = value.GetUpperBound(0) + 1;
                        width = value.GetUpperBound(1) + 1;
                    }

                    // Both checks compare against the expected size computed before the array was
                    // extended.
                    if (expectedSize.Height != height)
                        throw new ArgumentOutOfRangeException($"The height of the mask {height} does not match the height of the bounds {expectedSize.Height} - computed from the height of the regoin bounds {this.RepresentedRegion.Height}");
                    if (expectedSize.Width != width)
                        throw new ArgumentOutOfRangeException($"The width of the mask {width} does not match the width of the bounds {expectedSize.Width} - computed from the width of the regoin bounds {this.RepresentedRegion.Width}");
                    
                    // The array is flattened to the one-dimensional form that BitArray2D takes
                    // together with the expected mask size.
                    var converted = value.ConvertMask3DarrayTo1DBoolArray();

                    // If the converted length is zero, then a dimension is zero, and thus would have returned
                    // null above.
                    var bitArray = new BitArray2D(GetMaskSize(), converted);

                    // The packed bits are turned into bytes and then compressed. That compressed
                    // buffer is what gets stored in the mapped column.
                    var bytes = bitArray.AsBitArray.CopyToByteArray();

                    var compressed = Lz4Compression.Compress(bytes).GetBuffer();

                    _rawMaskData = compressed;
                    // Caching the bit array that was just built lets an immediate read skip
                    // decompression.
                    _decompressedMaskCache = new WeakReference<BitArray2D>(bitArray);
                }
            }
        }

        /// <summary>
        /// Reports whether a point in global coordinates falls on a nonzero mask pixel. Without a
        /// mask, every point counts as inside. Each use of RepresentedRegionMask goes through the
        /// getter, so each use may hit the weak cache or decompress again.
        /// </summary>
        public bool InsideMask(Point globalPoint)
        {
            if (this.RepresentedRegionMask != null)
            {
                var bounds = this.RepresentedRegionBounds;

                // Moves the point into mask coordinates by subtracting the region's minimum
                // corner. For example, with MinX 4 and MinY 5, the global point (6,7) becomes
                // (2,3) and is looked up as mask[3,2,0].
                var maskSpacePoint = new Point(globalPoint.X - bounds.MinX.Value,
                                               globalPoint.Y - bounds.MinY.Value);

                return maskSpacePoint.X >= 0
                    && maskSpacePoint.X < this.RepresentedRegionMask.GetLength(1)
                    && maskSpacePoint.Y >= 0
                    && maskSpacePoint.Y < this.RepresentedRegionMask.GetLength(0)
                    && (this.RepresentedRegionMask[maskSpacePoint.Y, maskSpacePoint.X, 0] != 0);
            }

            // With no mask, the whole represented region counts as inside, and so does any other
            // point.
            return true;
        }

        public override string ToString()
        {
            return String.Format("Id: {0}, TileId: {1}, Position: {2}",
                                 this.Id, this.TileId, this.Position);
        }

        /// <summary>
        /// Only the tile indices move; PositionX and PositionY keep their values.
        /// </summary>
        public void ShiftTile(int tileOffsetX, int tileOffsetY)
        {
            this.TileX += tileOffsetX;
            this.TileY += tileOffsetY;
        }

        #endregion

        [ComplexType()]
        public class Bounds
        {
            public int? MinX { get; set; }

            public int? MaxX { get; set; }

            public int? MinY { get; set; }

            public int? MaxY { get; set; }

            /// <summary>
            /// Right and Bottom are X+Width and Y+Height, so the maximums are exclusive. For
            /// example, (4,5,8,8) gives MinX 4, MaxX 12, MinY 5, MaxY 13.
            /// </summary>
            public Bounds(Rectangle region)
            {
                MinX = region.Left;
                MaxX = region.Right;
                MinY = region.Top;
                MaxY = region.Bottom;
            }

            public Bounds()
            {
            }

            /// <summary>
            /// True only when all four values are present. RepresentedRegion checks this before
            /// converting.
            /// </summary>
            public bool HasValues
            {
                get
                {
                    return (MinX.HasValue
                            && MaxX.HasValue
                            && MinY.HasValue
                            && MaxY.HasValue);
                }
            }

            /// <summary>
            /// Reverses the constructor: (4,12,5,13) gives back Rectangle(4,5,8,8). Any missing
            /// value makes the Value access throw.
            /// </summary>
            public static explicit operator Rectangle(Bounds bounds)
            {
                return new Rectangle(x: bounds.MinX.Value,
                                     y: bounds.MinY.Value,
                                     width: (bounds.MaxX - bounds.MinX).Value,
                                     height: (bounds.MaxY - bounds.MinY).Value);
            }
        }
    }
}
