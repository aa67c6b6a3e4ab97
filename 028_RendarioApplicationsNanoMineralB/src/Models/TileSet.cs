/*
 * Stored model of a measurement tile set and the rows that belong to it. TileSet holds acquisition
 * settings taken from an ISemConfiguration and constructor arguments, free-text sample fields, and
 * three raw columns (mode text, recipe Guid, stitch JSON) that typed unmapped properties convert.
 * Update rewrites the settings and clears both the stitch data and the classified recipe, which
 * also resets LastModified. TileSetProperties shares its tile set's key and holds two BSE
 * threshold ranges. TilesetMetadata keeps a thumbnail as bytes, TileSetResults links a tile set to
 * a histogram and optional mineral, property or element, and TileSetIdLookup maps external Guids
 * to tile set ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Collections.Generic;
using Rendario.Applications.NanoMineral.BasicTypes.Models.Reports;
using Newtonsoft.Json;
using Nano.BasicTypes.Types;
using Nano.BasicTypes.Extensions;
using Nano.Utils.Common.ColorHelpers;
using Nano.Utils.Common.Databases;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    public class TileSet
    {
        /// <summary>
        /// Guards the decoded stitch cache and StitchInformationStore together inside the
        /// StitchInformation accessors, so the cached object and its JSON are replaced as a pair.
        /// </summary>
        private readonly object _stitchInformationLock = new object();
        /// <summary>
        /// Creates empty lists so a new instance never has null collections; the public constructor
        /// chains here first.
        /// </summary>
        protected TileSet()
        {
            RegionsOfInterest = new List<RegionOfInterest>();
            Fiducials = new List<Fiducial>();
            StagePositions = new List<StagePosition>();
        }

        /// <summary>
        /// Sets Id and the settings through Update, then creates a TileSetProperties linked back to
        /// this instance. Both range thresholds in it are the floor of backgroundBseThreshold,
        /// replacing the defaults of 15 and 25: 20.7 gives 20 for both, and -0.5 gives -1.
        /// </summary>
        public TileSet(Guid id, ISemConfiguration systemConfiguration, double bsePixelSizeMicrons, double mnFWHMKeV, double edsPixelSpacingMicrons, double backgroundBseThreshold, double bseDwellTimeMicroseconds, double edsDwellTimeMilliseconds, double tileWidthMicrons, double tileHeightMicrons, int tileSizePixels, double totalHorizontalMicrons, double totalVerticalMicrons)
            : this()
        {
            Id = id;
            Update(systemConfiguration, bsePixelSizeMicrons, mnFWHMKeV, edsPixelSpacingMicrons, backgroundBseThreshold, bseDwellTimeMicroseconds, edsDwellTimeMilliseconds, tileWidthMicrons, tileHeightMicrons, tileSizePixels, totalHorizontalMicrons, totalVerticalMicrons);
            TileSetProperties = new TileSetProperties
            {
                TileSet = this,
                Range1Threshold = (int)Math.Floor(backgroundBseThreshold),
                Range2Threshold = (int)Math.Floor(backgroundBseThreshold),
            };
        }

        public void Update(
            ISemConfiguration systemConfiguration,
            double bsePixelSizeMicrons, 
            double mnFWHMKeV, 
            double edsPixelSpacingMicrons, 
            double backgroundBseThreshold,
            double bseDwellTimeMicroseconds, 
            double edsDwellTimeMilliseconds, 
            double tileWidthMicrons, 
            double tileHeightMicrons, 
            int tileSizePixels, 
            double totalHorizontalMicrons, 
            double totalVerticalMicrons)
        {
            // These three values are copied in as plain fields; the SemConfiguration getter builds
            // a new configuration from them on each read.
            SemType = systemConfiguration.SemType;
            XRayDetectorModel = systemConfiguration.XrayDetector;
            BeamVoltageKeV = systemConfiguration.BeamVoltageKV;

            BsePixelSpacingMicrons = bsePixelSizeMicrons;
            MnFWHMKeV = mnFWHMKeV;
            EdsPixelSpacingMicrons = edsPixelSpacingMicrons;
            BackgroundBseThreshold = backgroundBseThreshold;
            BseDwellTimeMicroseconds = bseDwellTimeMicroseconds;
            EdsDwellTimeMilliseconds = edsDwellTimeMilliseconds;
            TileWidthMicrons = tileWidthMicrons;
            TileHeightMicrons = tileHeightMicrons;
            // Only a width in pixels is kept; the single tileSizePixels value is stored here.
            TileWidthPixels = tileSizePixels;
            TotalHorizontalMicrons = totalHorizontalMicrons;
            TotalVerticalMicrons = totalVerticalMicrons;

            // Goes through the StitchInformation setter, which clears both the cached object and
            // the JSON column under the lock.
            StitchInformation = null;
            // Setting the recipe to null stores Guid.Empty and also sets LastModified back to
            // null, so after Update the tile set has no classification time.
            ClassifiedRecipeId = null;
        }

        public virtual Guid Id { get; protected set; }

        public virtual string SemType { get; protected set; }

        public virtual double BeamVoltageKeV { get; protected set; }

        public virtual string XRayDetectorModel { get; protected set; }

        /// <summary>
        /// Nullable in storage, but the constructor and Update always assign a value.
        /// OverwriteEdsDetectorResolution can later change it on its own.
        /// </summary>
        public virtual double? MnFWHMKeV { get; protected set; }

        public virtual List<Fiducial> Fiducials { get; protected set; }

        public virtual List<StagePosition> StagePositions { get; protected set; }

        /// <summary>
        /// The database column keeps the name PixelsSizeMicrons-style "PixelSizeMicrons" while the
        /// property says spacing.
        /// </summary>
        [Column("PixelSizeMicrons")]
        public virtual double BsePixelSpacingMicrons { get; protected set; }

        public virtual double? EdsPixelSpacingMicrons { get; protected set; }

        /// <summary>
        /// Has a public setter, unlike most settings. Changing it later does not touch the
        /// TileSetProperties thresholds, which the constructor derives from it only once.
        /// </summary>
        public virtual double? BackgroundBseThreshold { get; set; }

        public virtual double? BseDwellTimeMicroseconds { get; protected set; }

        public virtual double? EdsDwellTimeMilliseconds { get; protected set; }

        public virtual double? TileWidthMicrons { get; protected set; }

        public virtual double? TileHeightMicrons { get; protected set; }

        public virtual int? TileWidthPixels { get; protected set; }

        public virtual double? TotalHorizontalMicrons { get; protected set; }

        public virtual double? TotalVerticalMicrons { get; protected set; }

        public virtual DateTime? LastModified { get; protected set; }

        public void SetLastModifiedToNow()
        {
            // Uses local time rather than UTC.
            LastModified = DateTime.Now;
        }

        public virtual string Survey { get; set; }

        public virtual string SurveyDescription { get; set; }

        public virtual string Sample { get; set; }

        public virtual string SampleDescription { get; set; }

        public virtual string SizeFraction { get; set; }

        public virtual string MineralogyProject { get; set; }

        public virtual double SampleWeight { get; set; }

        public virtual string Description { get; set; }

        public virtual bool? SkipEdgeParticles { get; set; }

        public virtual TilesetMetadata Metadata { get; protected set; }

        public virtual DateTime? MeasurementStartTime { get; set; }

        public virtual double ElapsedAcquisitionTime { get; set; }

        public virtual string AdditionalTags { get; set; }

        public virtual string Replicate { get; set; }

        public virtual double? SizeFractionWeight { get; set; }

        public virtual double? Depth { get; set; }

        public virtual string DepthUnits { get; set; }

        public virtual string SampleType { get; set; }

        public virtual double ElapsedClassificationTime { get; set; }
        
        /// <summary>
        /// Raw text of the mode; the MeasurementMode property parses and writes it.
        /// </summary>
        [Column("MeasurementMode")]
        protected virtual string MeasurementModeStore { get; set; }

        /// <summary>
        /// Writes the raw text with no parsing, so values that cannot be parsed can be stored; the
        /// getter reports such values as Unknown.
        /// </summary>
        [Obsolete]
        public void SetMeasurementModeStoreForUnitTestOnlyButNeverUseThisInProductionCode(string value)
        {
            MeasurementModeStore = value;
        }

        [NotMapped]
        public MeasurementModes MeasurementMode
        {
            // The parse ignores case and returns Unknown for null or unmatched text: "centroid"
            // gives Centroid, "bogus" gives Unknown. Enum.TryParse also accepts numeric text, so
            // "1" gives Centroid.
            get
            {
                MeasurementModes result;
                if (MeasurementModeStore != null && Enum.TryParse(MeasurementModeStore, true, out result))
                {
                    return result;
                }
                return MeasurementModes.Unknown;
            }
            // Stores the enum name, for example "Hybrid", which the getter reads back unchanged;
            // setting Unknown stores "Unknown".
            set { MeasurementModeStore = value.ToString(); }
        }
        public enum MeasurementModes
        {
            Grid,
            Centroid,
            Hybrid,
            Unknown
        }

        /// <summary>
        /// Zero means the count is unknown. NumPixelsXrayedKnown is true only for positive values,
        /// so a negative count passed to SetPixelsXrayed also reads as unknown.
        /// </summary>
        public virtual int PixelsXrayed { get; protected set; }
        public virtual List<RegionOfInterest> RegionsOfInterest { get; protected set; }

        [NotMapped]
        public RegionOfInterest MeasurementRegionOfInterest
        {
            get
            {
                // Returns null when no region carries the whole-measurement code, and throws
                // InvalidOperationException when more than one does.
                return RegionsOfInterest.SingleOrDefault(r => r.RoiNumber == RegionOfInterest.EntireMeasurementRoiCode);
            }
        }

        public void SetPixelsXrayed(int numXrayPoints)
        {
            PixelsXrayed = numXrayPoints;
        }

        [NotMapped]
        public bool NumPixelsXrayedKnown
        {
            get { return PixelsXrayed > 0; }
        }

        /// <summary>
        /// Not nullable, so Guid.Empty is how "no classified recipe" is stored.
        /// </summary>
        [Column("ClassifiedRecipeId")]
        protected virtual Guid ClassifiedRecipeIdStore { get; set; }

        [NotMapped]
        public RecipeId ClassifiedRecipeId
        {
            get
            {
                // Builds a new RecipeId on every read, through the private RecipeIdSource adapter.
                return ClassifiedRecipeIdStore == Guid.Empty
                           ? null
                           : new RecipeId(new RecipeIdSource(ClassifiedRecipeIdStore));
            }
            // Assigning a recipe stamps LastModified with the current time; assigning null clears
            // both fields. A RecipeId whose AsGuid is Guid.Empty is stored as Empty, so it reads
            // back as null while still stamping the time.
            set
            {
                if (value == null)
                {
                    ClassifiedRecipeIdStore = Guid.Empty;
                    LastModified = null;
                    return;
                }

                ClassifiedRecipeIdStore = value.AsGuid;
                SetLastModifiedToNow();
            }
        }

        public virtual TileSetProperties TileSetProperties { get; set; }

        /// <summary>
        /// Filled from the JSON on the first read and replaced by the setter; it is kept only in
        /// memory.
        /// </summary>
        private StitchInformation _stitchInformationDecoded;

        [NotMapped]
        public StitchInformation StitchInformation
        {
            get
            {
                // When there is no JSON, null is returned without locking or caching. Otherwise
                // every read returns the same cached instance, so changes made to that object are
                // not written to StitchInformationStore until it is assigned again.
                if (StitchInformationStore == null)
		{
                    return null;
                }

                lock (_stitchInformationLock)
                {
                    if (_stitchInformationDecoded == null)
                    {
                        // Deserialises with SerializerSettings, whose TypeNameHandling.Auto lets
                        // $type entries in the JSON choose derived types.
                        _stitchInformationDecoded =
                             JsonConvert.DeserializeObject<StitchInformation>(StitchInformationStore, SerializerSettings);
                    }
                    return _stitchInformationDecoded;
		}
            }
            set
            {
                lock (_stitchInformationLock)
                {
                    _stitchInformationDecoded = value;

                    if (_stitchInformationDecoded == null)
                    {
                        StitchInformationStore = null;
                        return;
                    }

                    // Serialises with the default Json.NET settings rather than
                    // SerializerSettings, so the JSON written here is not indented and has no
                    // $type entries.
                    StitchInformationStore = JsonConvert.SerializeObject(value);
                }
            }
        }

        [Column("StitchInformation")]
        public virtual string StitchInformationStore { get; protected set; }

        [NotMapped]
        public bool IsUnStitched
        {
            get
            {
                // Only null or empty text counts as unstitched; any other text counts as stitched,
                // including whitespace or the JSON literal null.
                return StitchInformationStore == null || !StitchInformationStore.Any();
            }
        }

        /// <summary>
        /// A static instance shared by all tile sets; only the stitch getter uses it.
        /// </summary>
        private static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            TypeNameHandling = TypeNameHandling.Auto,
            Formatting = Formatting.Indented
        };

        [NotMapped]
        public ISemConfiguration SemConfiguration
        {
            get { return new SystemConfiguration(SemType, XRayDetectorModel, BeamVoltageKeV); }
        }

        public void SetMetadata(TilesetMetadata metadata)
        {
            Metadata = metadata;
        }

        /// <summary>
        /// Changes only the resolution; unlike Update, it leaves the stitch data, the recipe and
        /// LastModified untouched.
        /// </summary>
        public void OverwriteEdsDetectorResolution(double newMnFwhmKv)
        {
            MnFWHMKeV = newMnFwhmKv;
        }

        /// <summary>
        /// Wraps a Guid as the RecipeId.IIdSource that the RecipeId constructor takes.
        /// </summary>
        private class RecipeIdSource : RecipeId.IIdSource
        {
            public RecipeIdSource(Guid guid)
            {
                Guid = guid;
            }

            public Guid Guid { get; private set; }
        }
    }
	
	/// <summary>
	/// Two BSE grey-level ranges for a tile set, stored in columns named for porosity and organics.
	/// Each range has a threshold, colour, proportion, density and type. The parameterless
	/// constructor applies the 15/25 thresholds and white/yellow colours, and TileSet's constructor
	/// then overwrites both thresholds.
	/// </summary>
	public class TileSetProperties
    {
        public static readonly string DefaultRange1Colour = System.Drawing.Color.White.ToHexString();
        public static readonly string DefaultRange2Colour = System.Drawing.Color.Yellow.ToHexString();
        public static readonly int DefaultRange1Threshold = 15;
        public static readonly int DefaultRange2Threshold = 25;

        public TileSetProperties()
        {
            Range1Threshold = DefaultRange1Threshold;
            Range2Threshold = DefaultRange2Threshold;
            Range1ColourString = DefaultRange1Colour;
            Range2ColourString = DefaultRange2Colour;
        }

        /// <summary>
        /// Acts as both the key and the foreign key to TileSet, so there is at most one properties
        /// row per tile set and it shares that tile set's Id.
        /// </summary>
        [Key, ForeignKey("TileSet")]
        public virtual Guid Id { get; set; }

        public virtual TileSet TileSet { get; set; }

        [Column("PorosityThreshold")]
        public virtual int Range1Threshold { get; set; }

        /// <summary>
        /// Holds hex text from ToHexString; Range1Colour converts it back with GetCommonColor on
        /// every read.
        /// </summary>
        [Column("PorosityColour")]
        protected virtual string Range1ColourString { get; set; }

        [NotMapped]
        public Nano.Utils.Common.ColorHelpers.Color Range1Colour
        {
            get
            {
                return Range1ColourString.GetCommonColor();
            }
            set
            {
                Range1ColourString = value.ToHexString();
            }
        }

        public virtual float? PorosityProportion { get; set; }

        [Column("OrganicsThreshold")]
        public virtual int Range2Threshold { get; set; }

        /// <summary>
        /// Holds hex text for the second range, converted the same way as the first.
        /// </summary>
        [Column("OrganicsColour")]
        protected virtual string Range2ColourString { get; set; }

        [NotMapped]
        public Nano.Utils.Common.ColorHelpers.Color Range2Colour
        {
            get
            {
                return Range2ColourString.GetCommonColor();
            }
            set
            {
                Range2ColourString = value.ToHexString();
            }
        }

        public virtual float? OrganicsProportion { get; set; }

        [Column("PorosityDensity")]
        public virtual double Range1Density { get; set; }

        [Column("OrganicsDensity")]
        public virtual double Range2Density { get; set; }

        /// <summary>
        /// The constructor gives neither type a value, so both start at the enum's zero value.
        /// </summary>
        public BseRangeType Range1Type { get; set; }

        public BseRangeType Range2Type { get; set; }
    }

    [Table("TilesetMetadata")]
    public class TilesetMetadata
    {
        public TilesetMetadata(Guid id, System.Drawing.Image thumbnail)
        {
            Id = id;
            ThumbnailImage = thumbnail;
        }

        public TilesetMetadata()
        {
        }

        [Key]
        public virtual Guid Id { get; protected set; }

        /// <summary>
        /// The encoded image bytes that the ThumbnailImage property converts to and from.
        /// </summary>
        [Column("Thumbnail")]
        public virtual byte[] _thumbnail { get; protected set; }

        [NotMapped]
        public System.Drawing.Image ThumbnailImage
        {
            // Decodes a new Image on every read; the caller owns it. Null is returned when there
            // are no bytes, or when decoding throws IOException or ArgumentException, which
            // Image.FromStream raises for data that is not an image.
            get
            {
                try
                {
                    if (_thumbnail == null)
                    {
                        return null;
                    }
                    // The stream is left open for the life of the returned image, which may
                    // still read from it when saved or re-encoded.
                    var ms = new System.IO.MemoryStream(_thumbnail);
                    return System.Drawing.Image.FromStream(ms);
                }
                catch (System.IO.IOException)
                {
                    return null;
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }
            set
            {
                if (value == null)
                {
                    _thumbnail = null;
                    return;
                }
                // The type converter for an Image (ImageConverter) encodes it to a byte array; a
                // null image clears the bytes instead.
                var converter = System.ComponentModel.TypeDescriptor.GetConverter(value);
                _thumbnail = (byte[])converter.ConvertTo(value, typeof(byte[]));
            }
        }
    }

    /// <summary>
    /// Links a tile set to a histogram and, optionally, a property descriptor, a mineral or an
    /// atomic number. Each link has both a navigation property and an explicit key column.
    /// </summary>
    public class TileSetResults
    {
        public TileSetResults()
        {
        }

        public TileSetResults(TileSet tileSet)
        {
            // The Id comes from DatabaseGuidFactory; the parameterless constructor leaves it as
            // Guid.Empty.
            Id = DatabaseGuidFactory.NextSequentialGuid();
            TileSet = tileSet;
        }

        [Key]
        public virtual Guid Id { get; set; }

        [ForeignKey("TileSetId")]
        public virtual TileSet TileSet { get; set; }

        /// <summary>
        /// The constructor sets only the TileSet navigation, so this column stays Guid.Empty until
        /// the caller or the data layer fills it.
        /// </summary>
        [Column("TileSet_Id")]
        public virtual Guid TileSetId { get; set; }

        [ForeignKey("HistogramId")]
        public virtual Histogram Histogram { get; set; }
        /// <summary>
        /// Not nullable, so every result needs a histogram; the property, mineral and element links
        /// are nullable.
        /// </summary>
        [Column("Histogram_Id")]
        public virtual Guid HistogramId { get; set; }

        [ForeignKey("PropertyDescriptorId")]
        public virtual PropertyDescriptor Property { get; set; }
        [Column("PropertyDescriptor_Id")]
        public virtual Guid? PropertyDescriptorId { get; set; }

        [ForeignKey("MineralId")]
        public virtual Mineral Mineral { get; set; }
        [Column("Mineral_Id")]
        public virtual Guid? MineralId { get; set; }

        public virtual int? AtomicNumber { get; set; }

    }

    /// <summary>
    /// Maps an external Guid to a tile set's Id. ExternalId is the key, so each external id maps to
    /// one tile set, while several external ids may point to the same one.
    /// </summary>
    [Table("TileSetIdLookup")]
    public class TileSetIdLookup
    {
        [Key]
        public virtual Guid ExternalId { get; protected set; }

        public virtual Guid TileSet_Id { get; protected set; }

        [Obsolete]
        protected TileSetIdLookup()
        {
        }

        public TileSetIdLookup(Guid externalId, Guid measurementId)
        {
            ExternalId = externalId;
            TileSet_Id = measurementId;
        }
    }
}
