-- The schema of a measurement (results) database, applied by XRayDbContextFactory.MigrateToLatest
-- to a new database (EF6's SQLite provider creates no tables). Column names and declared types are
-- the ones the EF model of XRayDbContext maps to; GUIDs are 16-byte blobs (BinaryGUID).

CREATE TABLE TileSets (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    SemType nvarchar,
    BeamVoltageKeV float NOT NULL,
    XRayDetectorModel nvarchar,
    MnFWHMKeV float,
    PixelSizeMicrons float NOT NULL,
    EdsPixelSpacingMicrons float,
    BackgroundBseThreshold float,
    BseDwellTimeMicroseconds float,
    EdsDwellTimeMilliseconds float,
    TileWidthMicrons float,
    TileHeightMicrons float,
    TileWidthPixels int,
    TotalHorizontalMicrons float,
    TotalVerticalMicrons float,
    LastModified datetime,
    Survey nvarchar,
    SurveyDescription nvarchar,
    Sample nvarchar,
    SampleDescription nvarchar,
    SizeFraction nvarchar,
    MineralogyProject nvarchar,
    SampleWeight float NOT NULL,
    Description nvarchar,
    SkipEdgeParticles bit,
    MeasurementStartTime datetime,
    ElapsedAcquisitionTime float NOT NULL,
    AdditionalTags nvarchar,
    Replicate nvarchar,
    SizeFractionWeight float,
    Depth float,
    DepthUnits nvarchar,
    SampleType nvarchar,
    ElapsedClassificationTime float NOT NULL,
    MeasurementMode nvarchar,
    PixelsXrayed int NOT NULL,
    ClassifiedRecipeId uniqueidentifier NOT NULL,
    StitchInformation nvarchar,
    Metadata_Id uniqueidentifier REFERENCES TilesetMetadata (Id)
);

CREATE TABLE TileSetProperties (
    Id uniqueidentifier NOT NULL PRIMARY KEY REFERENCES TileSets (Id),
    PorosityThreshold int NOT NULL,
    PorosityColour nvarchar,
    PorosityProportion real,
    OrganicsThreshold int NOT NULL,
    OrganicsColour nvarchar,
    OrganicsProportion real,
    PorosityDensity float NOT NULL,
    OrganicsDensity float NOT NULL,
    Range1Type int NOT NULL,
    Range2Type int NOT NULL
);

CREATE TABLE TilesetMetadata (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    Thumbnail blob
);

CREATE TABLE Fiducials (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    TileSet_Id uniqueidentifier REFERENCES TileSets (Id)
);

CREATE TABLE StagePositions (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    TileSet_Id uniqueidentifier REFERENCES TileSets (Id)
);

CREATE TABLE RegionsOfInterest (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    TileSet_Id uniqueidentifier NOT NULL REFERENCES TileSets (Id),
    RoiNumber int NOT NULL,
    RegionMinX int NOT NULL,
    RegionMinY int NOT NULL,
    RegionMaxX int NOT NULL,
    RegionMaxY int NOT NULL
);

CREATE TABLE CompositionalRanges (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar,
    Colour nvarchar,
    EntireRangeFlag bit NOT NULL
);

CREATE TABLE RoiModalMinRecords (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    TileSet_Id uniqueidentifier NOT NULL REFERENCES TileSets (Id),
    CompositionalRangeId uniqueidentifier NOT NULL,
    RegionOfInterest_Id uniqueidentifier NOT NULL REFERENCES RegionsOfInterest (Id),
    AreaMicronsSquare float NOT NULL
);

-- Particles, their fragments and properties.

CREATE TABLE ParticleProperties (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    PixelAreaIncludingInternalPorosity float NOT NULL,
    GreensArea float NOT NULL,
    PerimeterLength float NOT NULL,
    ESD float NOT NULL,
    MaximumInscribedCircleUm float,
    PerimeterEncoded nvarchar,
    StageCentroidX float,
    StageCentroidY float
);

CREATE TABLE Particles (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    TileSet_Id uniqueidentifier NOT NULL REFERENCES TileSets (Id),
    RegionBounds_MinX int NOT NULL,
    RegionBounds_MinY int NOT NULL,
    RegionBounds_MaxX int NOT NULL,
    RegionBounds_MaxY int NOT NULL,
    Status nvarchar,
    PropertyData_Id uniqueidentifier REFERENCES ParticleProperties (Id)
);

CREATE TABLE ParticleFragments (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    Particle_Id uniqueidentifier NOT NULL REFERENCES Particles (Id),
    RegionBounds_MinX int NOT NULL,
    RegionBounds_MinY int NOT NULL,
    RegionBounds_MaxX int NOT NULL,
    RegionBounds_MaxY int NOT NULL,
    PropertyData_Id uniqueidentifier REFERENCES ParticleProperties (Id)
);
CREATE INDEX IX_ParticleFragments_Particle_Id ON ParticleFragments (Particle_Id);

CREATE TABLE ParticleFragmentBseData (
    Id uniqueidentifier NOT NULL PRIMARY KEY REFERENCES ParticleFragments (Id),
    DisplayBitmapPath nvarchar,
    DisplayBitmapZipped blob NOT NULL
);

CREATE TABLE ParticleCompositionProperties (
    Id uniqueidentifier NOT NULL PRIMARY KEY REFERENCES Particles (Id),
    PixelArea float NOT NULL,
    Density float NOT NULL,
    Weight float NOT NULL
);

CREATE TABLE ParticleMineralProperties (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    Particle_Id uniqueidentifier NOT NULL REFERENCES Particles (Id),
    CompositionalRangeId uniqueidentifier NOT NULL,
    PixelArea float NOT NULL,
    Weight float NOT NULL
);

-- Grains and what is recorded per grain.

CREATE TABLE Grains (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    Particle_Id uniqueidentifier NOT NULL REFERENCES Particles (Id),
    RegionBounds_MinX int NOT NULL,
    RegionBounds_MinY int NOT NULL,
    RegionBounds_MaxX int NOT NULL,
    RegionBounds_MaxY int NOT NULL,
    CompositionalRangeId uniqueidentifier NOT NULL REFERENCES CompositionalRanges (Id)
);
CREATE INDEX IX_Grains_Particle_Id ON Grains (Particle_Id);

CREATE TABLE GrainProperties (
    Id uniqueidentifier NOT NULL PRIMARY KEY REFERENCES Grains (Id),
    PixelArea float NOT NULL,
    Weight float NOT NULL,
    IsLongAcquisition bit NOT NULL
);

CREATE TABLE GrainAssociations (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    Grain_Id uniqueidentifier NOT NULL REFERENCES Grains (Id),
    AssociatedCompositionalRangeId uniqueidentifier NOT NULL,
    SharedPerimeterLength float NOT NULL
);

CREATE TABLE ModalMinRecords (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    Grain_Id uniqueidentifier NOT NULL REFERENCES Grains (Id),
    CompositionalRangeId uniqueidentifier NOT NULL,
    PixelArea float NOT NULL
);

CREATE TABLE GrainElementQuant (
    Grain_Id uniqueidentifier NOT NULL REFERENCES Grains (Id),
    Element int NOT NULL,
    Concentration float NOT NULL,
    PRIMARY KEY (Grain_Id, Element)
);

-- Measured points (X-rays) and their classification.

CREATE TABLE MeasuredPoints (
    Id uniqueidentifier NOT NULL PRIMARY KEY,
    TileX int NOT NULL,
    TileY int NOT NULL,
    PositionX int NOT NULL,
    PositionY int NOT NULL,
    LiveTime float NOT NULL,
    RealTime float NOT NULL,
    RawSpectrumId int NOT NULL,
    IsLongAcquisition bit NOT NULL,
    RepresentedRegionBounds_MinX int,
    RepresentedRegionBounds_MaxX int,
    RepresentedRegionBounds_MinY int,
    RepresentedRegionBounds_MaxY int,
    RepresentedRegionMaskBitfieldLZ4 blob
);

CREATE TABLE ElementalClassificationRecords (
    Id uniqueidentifier NOT NULL REFERENCES MeasuredPoints (Id),
    Element int NOT NULL,
    Concentration float NOT NULL,
    PRIMARY KEY (Id, Element)
);

CREATE TABLE PixelClassifications (
    Id uniqueidentifier NOT NULL PRIMARY KEY REFERENCES MeasuredPoints (Id),
    GlobalPositionX int NOT NULL,
    GlobalPositionY int NOT NULL,
    GlobalRepresentedRegionBounds_MinX int,
    GlobalRepresentedRegionBounds_MaxX int,
    GlobalRepresentedRegionBounds_MinY int,
    GlobalRepresentedRegionBounds_MaxY int,
    AnalysisConfidence float,
    DominantCompositionalRangeId uniqueidentifier NOT NULL REFERENCES CompositionalRanges (Id),
    CompositionStore nvarchar NOT NULL
);

CREATE TABLE PixelClassificationLookup (
    MeasuredPoint_Id uniqueidentifier NOT NULL PRIMARY KEY REFERENCES MeasuredPoints (Id),
    GlobalPositionX int NOT NULL,
    GlobalPositionY int NOT NULL
);
CREATE INDEX IX_PixelClassificationLookup_GlobalPosition ON PixelClassificationLookup (GlobalPositionX, GlobalPositionY);

CREATE TABLE MeasuredPointParticleLookup (
    MeasuredPoint_Id uniqueidentifier NOT NULL REFERENCES MeasuredPoints (Id),
    Particle_Id uniqueidentifier NOT NULL REFERENCES Particles (Id),
    PRIMARY KEY (MeasuredPoint_Id, Particle_Id)
);
CREATE INDEX IX_MeasuredPointParticleLookup_Particle_Id ON MeasuredPointParticleLookup (Particle_Id);

-- The global represented region of each classified point, for rectangle hit tests; id is the
-- rowid of the point's MeasuredPoints row. The bounds are inclusive (the region's last pixel),
-- while the PixelClassifications columns keep Max as the exclusive edge; a point with no region
-- stands for its own pixel. The trigger fills it as classifications are written.
CREATE VIRTUAL TABLE PixelClassificationsBounds USING rtree (id, minX, maxX, minY, maxY);

CREATE TRIGGER PixelClassificationsBounds_Insert AFTER INSERT ON PixelClassifications
BEGIN
    INSERT INTO PixelClassificationsBounds (id, minX, maxX, minY, maxY)
    SELECT mp.rowid,
           COALESCE(NEW.GlobalRepresentedRegionBounds_MinX, NEW.GlobalPositionX),
           COALESCE(NEW.GlobalRepresentedRegionBounds_MaxX, NEW.GlobalPositionX + 1) - 1,
           COALESCE(NEW.GlobalRepresentedRegionBounds_MinY, NEW.GlobalPositionY),
           COALESCE(NEW.GlobalRepresentedRegionBounds_MaxY, NEW.GlobalPositionY + 1) - 1
    FROM MeasuredPoints AS mp
    WHERE mp.Id = NEW.Id;
END;
