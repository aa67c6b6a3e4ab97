using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Rendario.Common.Pyramid
{
    public partial class ImagePyramid
    {
        /// <summary>
        /// Keeps each tile in a file of its own under a folder, named by a path template with
        /// {l}, {c} and {r} for level, column and row. 8-bit tiles are written as grey RGB images
        /// (GDI+ on Mono writes no indexed TIFF) and read back as 8-bit grey levels.
        /// </summary>
        public class TileImageProvider : ITileImageProvider
        {
            private readonly bool _readOnly;

            public TileImageProvider(string folder, string filePathTemplate, PixelFormat pixelFormat, bool readOnly)
            {
                Folder = folder;
                FilePathTemplate = filePathTemplate;
                PixelFormat = pixelFormat;
                _readOnly = readOnly;
            }

            public string Folder { get; }
            public string FilePathTemplate { get; }
            public PixelFormat PixelFormat { get; }

            /// <summary>
            /// The tile's file: the template filled in under the folder. The template's folder
            /// separators, \ or /, become this system's, so tiles land in folders on any system:
            /// "l_{l}\c_{c}\tile_{r}.tif" for level 2, column 1, row 0 gives
            /// folder/l_2/c_1/tile_0.tif.
            /// </summary>
            public static string GenerateFilename(string folder, string filePathTemplate, int level, int column, int row)
            {
                var relative = filePathTemplate
                    .Replace("{l}", level.ToString())
                    .Replace("{c}", column.ToString())
                    .Replace("{r}", row.ToString());
                return Path.Combine(new[] { folder }.Concat(relative.Split('\\', '/')).ToArray());
            }

            public string PathToTile(int level, int column, int row)
            {
                return GenerateFilename(Folder, FilePathTemplate, level, column, row);
            }

            public virtual Image GetImage(int level, int column, int row)
            {
                return LoadTile(PathToTile(level, column, row));
            }

            public virtual void SetImage(int level, int column, int row, Image image)
            {
                SaveTile(PathToTile(level, column, row), image);
            }

            protected Bitmap LoadTile(string path)
            {
                return ReadTile(path, PixelFormat);
            }

            /// <summary>
            /// The tile file in the pixel format (8-bit: its red level as grey level), or null when
            /// the file does not exist. The file is read into memory first, so it is not kept open.
            /// </summary>
            public static Bitmap ReadTile(string path, PixelFormat pixelFormat)
            {
                if (!File.Exists(path))
                    return null;
                using (var stream = new MemoryStream(File.ReadAllBytes(path)))
                using (var file = new Bitmap(stream))
                {
                    if (file.PixelFormat == pixelFormat)
                        return Utilities.Copy(file);

                    var tile = Utilities.CreateBitmap(file.Size, pixelFormat);
                    if (pixelFormat == PixelFormat.Format8bppIndexed)
                    {
                        using (var argb = ToArgb(file))
                        {
                            var pixels = Utilities.ReadPixels(argb);
                            var grey = new byte[pixels.Length / 4];
                            for (var i = 0; i < grey.Length; i++)
                                grey[i] = pixels[i * 4 + 2];
                            Utilities.WritePixels(tile, grey);
                        }
                    }
                    else
                    {
                        using (var graphics = Graphics.FromImage(tile))
                            graphics.DrawImage(file, new Rectangle(Point.Empty, file.Size));
                    }
                    return tile;
                }
            }

            /// <summary>
            /// Writes the tile to its file, making its folders; refused for a read-only provider.
            /// </summary>
            protected void SaveTile(string path, Image image)
            {
                if (_readOnly)
                    throw new InvalidOperationException($"The tiles under {Folder} are read-only.");
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                var format = path.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ? ImageFormat.Png : ImageFormat.Tiff;
                if (image.PixelFormat == PixelFormat.Format8bppIndexed)
                {
                    using (var argb = ToArgb((Bitmap)image))
                        argb.Save(path, format);
                }
                else
                {
                    image.Save(path, format);
                }
            }

            private static Bitmap ToArgb(Bitmap image)
            {
                var argb = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
                if (image.PixelFormat != PixelFormat.Format8bppIndexed)
                {
                    using (var graphics = Graphics.FromImage(argb))
                        graphics.DrawImage(image, new Rectangle(Point.Empty, image.Size));
                    return argb;
                }

                var palette = image.Palette.Entries;
                var indices = Utilities.ReadPixels(image);
                var pixels = new byte[indices.Length * 4];
                for (var i = 0; i < indices.Length; i++)
                {
                    var colour = palette[indices[i]];
                    pixels[i * 4] = colour.B;
                    pixels[i * 4 + 1] = colour.G;
                    pixels[i * 4 + 2] = colour.R;
                    pixels[i * 4 + 3] = 255;
                }
                Utilities.WritePixels(argb, pixels);
                return argb;
            }

            public virtual void Dispose()
            {
            }
        }
    }
}
