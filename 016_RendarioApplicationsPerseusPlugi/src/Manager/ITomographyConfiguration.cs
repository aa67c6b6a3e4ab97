/*
 * Exposes eight read-only preset types: one for each of lamella sites, sites of interest, areas of
 * interest and batch positions, plus a Stem-prefixed counterpart for each.
 */
using Rendario.Applications.Perseus.Plugin.TEM.Manager;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Manager
{
    /// <summary>
    /// Wrapper for Tomography specific configuration
    /// </summary>
    public interface ITomographyConfiguration
    {
        PresetType LamellaSitePreset { get; }
        PresetType SiteOfInterestPreset { get; }
        PresetType AreaOfInterestPreset { get; }
        PresetType BatchPositionPreset { get; }
        PresetType StemLamellaSitePreset { get; }
        PresetType StemSiteOfInterestPreset { get; }
        PresetType StemAreaOfInterestPreset { get; }
        PresetType StemBatchPositionPreset { get; }
    }
}
