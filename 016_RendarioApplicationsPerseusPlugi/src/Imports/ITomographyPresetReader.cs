/*
 * Declares reading the presets of one instrument mode into a dictionary of microscope settings
 * keyed by string.
 */
using Rendario.Applications.Common.Services;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using System.Collections.Generic;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin.Imports
{
    public interface ITomographyPresetReader
    {
        Dictionary<string, MicroscopeSettings> ReadPresets(InstrumentMode mode);
    }
}
