/*
 * Declares two-way conversion between a Position and a tomography StagePosition, both depending on
 * preset type, instrument mode and the current beam shift. It also declares a per-layer
 * recalculation of an aligned position that may return no point.
 */
using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.Perseus.Plugin.TEM.Manager;
using Rendario.Applications.Perseus.Plugin.TEM.Manager.MicroscopeAbstraction;
using Rendario.SharedObjects;
using Maps.Plugins.Interfaces;
using System.Windows;

namespace Rendario.Applications.Perseus.Plugin.Tomography.Plugin
{
    public interface IMapsTomographyPositionConverter
    {
        StagePosition ConvertMapsPositionToTomographyPosition(Position targetPosition, PresetType presetType,
            InstrumentMode instrumentMode, Point currentBeamShift);
        Position ConvertTomographyPositionToMapsPosition(StagePosition stagePosition, PresetType presetType,
            InstrumentMode instrumentMode, Point currentBeamShift);
        Point? RecalculateAlignedPositionForLayer(IVisibleLayer layerParams);
    }
}
