/*
 * Wraps a pyramid's folder path and its PyramidParameters. It passes size, tile size, step and
 * levels straight through, and builds tile file names under the folder's data subfolder.
 */
using System.Drawing;
using System.IO;
using Rendario.Common.Pyramid;
using static Rendario.Common.Pyramid.ImagePyramid;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public class PyramidInfo : IPyramidInfo
    {
        public string _path { get; private set; }
        public PyramidParameters PyramidParameters { get; private set; }

        public Size OverallSize => PyramidParameters.ImageSize;
        public Size TileSize => PyramidParameters.TileSize;
        public int Step => PyramidParameters.Step;
        public int Levels => PyramidParameters.Levels;

        public PyramidInfo(string path, PyramidParameters pyramidParameters)
        {
            _path = path;
            PyramidParameters = pyramidParameters;
        }

        /// <summary>
        /// Joins the path with data, then fills the parameters' file template with level, column
        /// and row, for example level 2, column 3, row 1 under root/data.
        /// </summary>
        public string PathToTile(int level, int column, int row)
        {
            return TileImageProvider.GenerateFilename(Path.Combine(_path, "data"), PyramidParameters.FilePathTemplate, level, column, row);
        }
    }
}
