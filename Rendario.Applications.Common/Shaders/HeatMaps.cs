using System.Drawing;
using RENDARIO.Applications.NanoMineral.BasicTypes.ProcessedResults;

namespace Rendario.Applications.Common.Shaders
{
    /// <summary>
    /// A heat map as a table of 256 colours, one per grey level.
    /// </summary>
    public class HeatMap : IHeatMap
    {
        private readonly Color[] _colours;

        public HeatMap(Color[] colours, bool isGrayScale)
        {
            _colours = colours;
            IsGrayScale = isGrayScale;
        }

        public bool IsGrayScale { get; }

        public Color GetColour(byte value)
        {
            return _colours[value];
        }
    }

    public static class HeatMapFactory
    {
        /// <summary>
        /// Grey level i drawn as grey i.
        /// </summary>
        public static IHeatMap CreateGrayScaleHeatMap()
        {
            var colours = new Color[256];
            for (var i = 0; i < colours.Length; i++)
                colours[i] = Color.FromArgb(i, i, i);
            return new HeatMap(colours, true);
        }

        /// <summary>
        /// The grey levels of the heat map drawn from black up to the colour: a single mineral or
        /// element shown in its own colour, brighter where its level is higher.
        /// </summary>
        public static IHeatMap ApplyColourToGrayScaleHeatmap(IHeatMap grayScaleHeatMap, Color colour)
        {
            var colours = new Color[256];
            for (var i = 0; i < colours.Length; i++)
            {
                var level = grayScaleHeatMap.GetColour((byte)i).R / 255.0;
                colours[i] = Color.FromArgb(colour.A, (int)(colour.R * level), (int)(colour.G * level), (int)(colour.B * level));
            }
            return new HeatMap(colours, false);
        }
    }
}
