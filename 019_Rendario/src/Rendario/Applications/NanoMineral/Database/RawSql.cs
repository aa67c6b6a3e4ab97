namespace Rendario.Applications.NanoMineral.Database
{
    /// <summary>
    /// SQL read with plain data readers where EF would be too slow. The readers take the columns
    /// by position, so the select lists keep their order.
    /// </summary>
    public static class RawSql
    {
        /// <summary>
        /// One row per particle fragment, the rows of a particle next to each other: particle id,
        /// tile set id, particle bounds (MinX, MinY, MaxX, MaxY), pixel area including internal
        /// porosity, Green's area, perimeter length, ESD, maximum inscribed circle (µm, nullable),
        /// encoded perimeter, stage centroid X and Y (nullable), fragment id, fragment bounds
        /// (MinX, MinY, MaxX, MaxY), BSE bitmap path (nullable) and zipped BSE bitmap. The
        /// background particle is left out. The particle limit is applied by the reader, as rows
        /// are per fragment.
        /// </summary>
        public static string GetAllParticles(int maxParticlesToRead, bool onlyParticlesWithCompositionResults)
        {
            string compositionJoin = onlyParticlesWithCompositionResults
                ? @"
JOIN
    ParticleCompositionProperties AS pcp ON pcp.Id = p.Id"
                : string.Empty;

            return $@"SELECT
    p.Id,
    p.TileSet_Id,
    p.RegionBounds_MinX,
    p.RegionBounds_MinY,
    p.RegionBounds_MaxX,
    p.RegionBounds_MaxY,
    pp.PixelAreaIncludingInternalPorosity,
    pp.GreensArea,
    pp.PerimeterLength,
    pp.ESD,
    pp.MaximumInscribedCircleUm,
    pp.PerimeterEncoded,
    pp.StageCentroidX,
    pp.StageCentroidY,
    pf.Id,
    pf.RegionBounds_MinX,
    pf.RegionBounds_MinY,
    pf.RegionBounds_MaxX,
    pf.RegionBounds_MaxY,
    bse.DisplayBitmapPath,
    bse.DisplayBitmapZipped
FROM
    Particles AS p
JOIN
    ParticleProperties AS pp ON pp.Id = p.PropertyData_Id
JOIN
    ParticleFragments AS pf ON pf.Particle_Id = p.Id
JOIN
    ParticleFragmentBseData AS bse ON bse.Id = pf.Id{compositionJoin}
WHERE
    p.Id <> zeroblob(16)
ORDER BY
    p.rowid, pf.rowid";
        }

        /// <summary>
        /// One row per measured point: its count rate, taken as the detector's dead-time fraction
        /// (RealTime - LiveTime) / RealTime, which rises with the rate of counts (0 when no real
        /// time is stored); the represented region's Left, Top, Right and Bottom in its tile (the
        /// point's own pixel when no region is stored); the tile X and Y; the position X and Y in
        /// the tile; and the LZ4 mask of the region (nullable).
        /// </summary>
        public const string NormalizedSql = @"SELECT
    CASE WHEN mp.RealTime > 0 THEN (mp.RealTime - mp.LiveTime) / mp.RealTime ELSE 0.0 END AS CountRate,
    COALESCE(mp.RepresentedRegionBounds_MinX, mp.PositionX) AS RegionLeft,
    COALESCE(mp.RepresentedRegionBounds_MinY, mp.PositionY) AS RegionTop,
    COALESCE(mp.RepresentedRegionBounds_MaxX, mp.PositionX + 1) AS RegionRight,
    COALESCE(mp.RepresentedRegionBounds_MaxY, mp.PositionY + 1) AS RegionBottom,
    mp.TileX,
    mp.TileY,
    mp.PositionX,
    mp.PositionY,
    mp.RepresentedRegionMaskBitfieldLZ4
FROM
    MeasuredPoints AS mp
ORDER BY
    mp.rowid";
    }
}
