using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults;

namespace Rendario.Applications.NanoMineral.BasicTypes.ProcessedResultsRendering
{
    /// <summary>
    /// How processed results are to be drawn: the layers of the options' kind over a texture.
    /// </summary>
    public class DisplayOptions
    {
        public TextureDisplayOptions TextureDisplayOptions { get; set; } = new TextureDisplayOptions();
    }

    /// <summary>
    /// The texture drawn under the layers (null: none) and how its grey levels become colours.
    /// </summary>
    public class TextureDisplayOptions
    {
        public TextureLayer TextureLayer { get; set; }
        public bool ShowPorosity { get; set; }
        public bool ShowOrganics { get; set; }
        public IHeatMap TextureLayerHeatMap { get; set; }
        public ImageStretching TextureLayerStretching { get; set; }
        public ThresholdedHistogram TextureLayerHistogram { get; set; }
    }

    /// <summary>
    /// Draws the layers of compositional ranges, each in its colour at the chosen colour level.
    /// </summary>
    public class MineralDisplayOptions : DisplayOptions
    {
        public IList<MineralLayer> MineralLayers { get; set; } = new List<MineralLayer>();

        /// <summary>
        /// Which of each layer's colours is drawn.
        /// </summary>
        public int Level { get; set; }

        public UnclassifiedDisplayOptions UnclassifiedDisplayOptions { get; set; } = new UnclassifiedDisplayOptions();
    }

    /// <summary>
    /// One compositional range to draw and its colour at each colour level.
    /// </summary>
    public class MineralLayer
    {
        public MineralLayer(SolidSolutionCompositionalRangeId id, IReadOnlyList<Color> colour)
        {
            Id = id;
            Colour = colour;
        }

        public SolidSolutionCompositionalRangeId Id { get; }
        public IReadOnlyList<Color> Colour { get; }
    }

    /// <summary>
    /// Whether the unclassified points are drawn, and in which colour.
    /// </summary>
    public class UnclassifiedDisplayOptions
    {
        public bool Enabled { get; set; }
        public Color Color { get; set; }
    }

    /// <summary>
    /// Draws the layers of elements, by atomic number, each in the element's colour.
    /// </summary>
    public class ElementDisplayOptions : DisplayOptions
    {
        public IList<int> ElementLayers { get; set; } = new List<int>();
    }
}
