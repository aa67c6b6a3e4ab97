using System;
using System.Collections.Generic;
using System.Drawing;
using Rendario.Applications.NanoMineral.BasicTypes.ProcessedResultsRendering;
using Rendario.Applications.NanoMineral.ProcessingTypes;

namespace NanoMineralModel
{
    /// <summary>
    /// A layer to draw: its pyramid and its colour.
    /// </summary>
    public class LayerToShow
    {
        public LayerToShow(Color colour, IPyramidInfo pyramidInfo)
        {
            Colour = colour;
            PyramidInfo = pyramidInfo;
        }

        public Color Colour { get; }
        public IPyramidInfo PyramidInfo { get; }
    }

    /// <summary>
    /// Tells whether a layer's tile holds anything, so that empty layers are not drawn.
    /// </summary>
    public interface IEmptyTileManager
    {
        bool IsTileContentAllBlack(LayerToShow layerToShow, int level, int column, int row);
    }

    /// <summary>
    /// Chooses, for display options and a tile, the files to load and how to draw them.
    /// </summary>
    public interface ITileRenderer
    {
        ITileRenderCallback ConfigureRenderCallback(DisplayOptions displayOptions, int level, int column, int row);
    }

    /// <summary>
    /// The files a tile is drawn from, each with the render type (as int) it is loaded as, and
    /// the drawing of the tile from them.
    /// </summary>
    public interface ITileRenderCallback
    {
        IEnumerable<Tuple<string, int>> FilesRequired { get; }
        void Render(IEnumerable<Tuple<Bitmap, int>> inputImages, Bitmap output);
    }

    /// <summary>
    /// An area of the full-size image to draw into an area of a graphics.
    /// </summary>
    public class RenderParams
    {
        public RenderParams(Rectangle sourceArea, Rectangle destinationArea, Graphics graphics)
        {
            SourceArea = sourceArea;
            DestinationArea = destinationArea;
            Graphics = graphics;
        }

        public Rectangle SourceArea { get; }
        public Rectangle DestinationArea { get; }
        public Graphics Graphics { get; }
    }
}
