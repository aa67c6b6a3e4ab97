using System.Collections.Generic;
using System.IO;
using System.Linq;
using Rendario.Applications.NanoMineral.BasicTypes;

namespace NanoMineralModel
{
    /// <summary>
    /// Where the pyramids of a measurement's processed results are kept under its folder:
    /// Minerals/&lt;range&gt;, Elements/&lt;atomic number&gt;, Textures/&lt;layer&gt; and Unclassified.
    /// </summary>
    public class PyramidDataPaths
    {
        /// <summary>
        /// Where the BSE pyramid was kept before texture layers had a folder of their own.
        /// </summary>
        public const string LegacyBseFolderName = "BSE";

        public PyramidDataPaths(string containingFolder)
        {
            ContainingFolder = containingFolder;
        }

        public string ContainingFolder { get; }

        private string TexturesFolder => Path.Combine(ContainingFolder, "Textures");

        public string PathToMineralPyramid(string compositionalRangeUniqueString)
        {
            return Path.Combine(ContainingFolder, "Minerals", compositionalRangeUniqueString);
        }

        public string PathToElementPyramid(int atomicNumber)
        {
            return Path.Combine(ContainingFolder, "Elements", atomicNumber.ToString());
        }

        public string PathToTextureLayerPyramid(TextureLayer textureLayer)
        {
            return Path.Combine(TexturesFolder, textureLayer.Name);
        }

        public string PathToUnclassifiedLayerPyramid()
        {
            return Path.Combine(ContainingFolder, "Unclassified");
        }

        /// <summary>
        /// The names of the texture layers that have a pyramid folder.
        /// </summary>
        public IEnumerable<string> TexturePyramidsOnDisk()
        {
            return Directory.Exists(TexturesFolder)
                ? Directory.EnumerateDirectories(TexturesFolder).Select(Path.GetFileName).ToList()
                : new List<string>();
        }

        /// <summary>
        /// Moves a BSE pyramid kept in the old place into the textures folder, unless one is
        /// there already.
        /// </summary>
        public void UpdateLegacyFolderNames()
        {
            var legacyBse = Path.Combine(ContainingFolder, LegacyBseFolderName);
            var bse = PathToTextureLayerPyramid(TextureLayer.Bse);
            if (Directory.Exists(legacyBse) && !Directory.Exists(bse))
            {
                Directory.CreateDirectory(TexturesFolder);
                Directory.Move(legacyBse, bse);
            }
        }
    }
}
