/*
 * Reads an XML metadata file into a VeloxMetadata object. Fixed settings are found by walking
 * dotted element paths from the root through GetData and SearchForValue.
 * CustomPropertyGroup/CustomProperties entries are first collected into a key/value dictionary,
 * then looked up with GetCustomData using the key properties on VeloxMetadata. Missing or
 * unparsable numbers become 0 and missing text becomes null, and each miss is logged. Element,
 * quantification mode, energy lines and color are read only when the detector is not one of the
 * listed STEM detectors.
 */
using Maps.LoggingService;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml.Linq;

namespace Maps.Analytics.Velox.MetaData
{
    /// <summary>
    /// Holds the parsed values. The ...Key properties are the custom property names the reader
    /// looks up, and DefaultColor stays Transparent unless a color is parsed.
    /// </summary>
    public class VeloxMetadata
    {
        public int ImageWidth { get; set; }
        public int ImageHeight { get; set; }
        public string Detector { get; set; }
        public double PixelSizeX { get; set; }
        public double PixelSizeY { get; set; }

        public string ElementKey { get; } = "Velox.Element.Symbol";
        public string Element { get; set; }

        public string Optics { get; set; } = "Stem";

        public double Dwell { get; set; }
        public int Frames { get; set; }

        public string QuantificationModeKey { get; } = "Velox.QuantificationMode";
        public string QuantificationMode { get; set; }

        public string EnergyLinesKey { get; } = "Velox.Element.EnergyLines";
        public string EnergyLines { get; set; }

        public string ExperimentFilepathKey { get; } = "Velox.ExperimentFilepath";
        public string ExperimentFilepath { get; set; }

        public string StemMagnificationKey { get; } = "StemMagnification";
        public string StemMagnification { get; set; }

        /// <summary>
        /// If the detector is in this list, CreateMetadataObject skips the element-related custom
        /// properties; List.Contains makes the match case-sensitive.
        /// </summary>
        private readonly List<string> stemDetectorsList = new List<string> { "HAADF", "BF", "DF4", "DF2" };
        public List<string> StemDetectorsList { get { return this.stemDetectorsList; } }

        public string DefaultColorKey { get; } = "Velox.Element.Color";
        public Color DefaultColor { get; set; }

        public VeloxMetadata()
        {
            this.DefaultColor = Color.Transparent;
        }
    }

    public static class VeloxMetaDataReader
    {
        public static VeloxMetadata CreateMetadataObject(string metadataFile)
        {
            if (!File.Exists(metadataFile))
            {
                LoggingService.Log.Warning(typeof(VeloxMetaDataReader), "No metadata file " + metadataFile + " found. Nothing to parse. Returning empty metadata", null,
                    nameof(CreateMetadataObject));
                // A missing file is not an error: the caller gets zero numbers, null strings and a
                // Transparent color.
                return new VeloxMetadata();
            }

            VeloxMetadata data = new VeloxMetadata();

            XElement root = XElement.Load(metadataFile);
            // Integers parse with the current culture and doubles with the invariant culture; a
            // null from GetData fails TryParse and gives 0.
            data.ImageWidth = int.TryParse(GetData(root, "ScanSettings.ScanSize.Width", "Image Width"), out int width) ? width : 0;
            data.ImageHeight = int.TryParse(GetData(root, "ScanSettings.ScanSize.Height", "Image Height"), out int height) ? height : 0;
            data.PixelSizeX = double.TryParse(GetData(root, "BinaryResult.PixelSize.X", "Pixel Size X"), NumberStyles.Float, CultureInfo.InvariantCulture, out double sizeX) ? sizeX : 0;
            data.PixelSizeY = double.TryParse(GetData(root, "BinaryResult.PixelSize.Y", "Pixel Size Y"), NumberStyles.Float, CultureInfo.InvariantCulture, out double sizeY) ? sizeY : 0;
            data.Dwell = double.TryParse(GetData(root, "ScanSettings.DwellTime", "Dwell"), NumberStyles.Float, CultureInfo.InvariantCulture, out double dwell) ? dwell : 0;
            data.Frames = int.TryParse(GetData(root, "BinaryResult.FilterFrameCount", "Frames"), out int frames) ? frames : 0;
            data.Detector = GetData(root, "BinaryResult.Detector", "Detector");

            IEnumerable<XElement> customProperties =
                root.Elements("CustomPropertyGroup").Elements("CustomProperties");
            Dictionary<string, string> customProps = new Dictionary<string, string>();
            foreach (var element in customProperties)
            {
                // Each CustomProperties element needs at least two attributes; the first is taken
                // as the key and the second as the value, by position, not by attribute name.
                var firstAttribute = element.FirstAttribute;
                string key = firstAttribute.Value;
                string value = firstAttribute.NextAttribute.Value;
                // A repeated key makes Dictionary.Add throw, and that is not caught here.
                customProps.Add(key, value);
            }

            data.ExperimentFilepath = GetCustomData(customProps, data.ExperimentFilepathKey, "EMD File");
            data.StemMagnification = GetCustomData(customProps, data.StemMagnificationKey, "Stem Mag");

            // A null Detector is not in the list, so a file without a detector still has its
            // element properties read.
            if (!data.StemDetectorsList.Contains(data.Detector))
            {
                data.Element = GetCustomData(customProps, data.ElementKey, "Element");
                data.QuantificationMode = GetCustomData(customProps, data.QuantificationModeKey, "Quantification Mode");
                data.EnergyLines = GetCustomData(customProps, data.EnergyLinesKey, "Energy Lines");
                string colorString = GetCustomData(customProps, data.DefaultColorKey, "Default Color");
                // The color is expected as a decimal unsigned integer packed as ARGB; if parsing
                // fails, DefaultColor stays Transparent.
                if (colorString != null && uint.TryParse(colorString, out uint color))
                {
                    data.DefaultColor = UIntToColor(color);
                }
            }
            return data;
        }

        private static string GetData(XElement root, string key, string propertyName)
        {
            try
            {
                // For example, "ScanSettings.ScanSize.Width" becomes the queue ScanSettings,
                // ScanSize, Width, consumed one child level at a time.
                var split = key.Split('.');
                var queue = new Queue<string>();

                foreach (var item in split)
                {
                    queue.Enqueue(item);
                }

                // If only the last element is missing, SearchForValue returns null and this yields
                // null without logging. If a middle element is missing, the next Element call
                // throws, and the catch below logs it as an error.
                return SearchForValue(root, queue)?.Value;
            }
            catch (Exception e)
            {
                LoggingService.Log.Error(typeof(VeloxMetaDataReader),
                    "Failed to parse/find value for property: " + propertyName + " (searched for " + key + ")", e,
                    nameof(GetData));
            }

            return null;
        }

        private static string GetCustomData(Dictionary<string, string> customProps, string key, string propertyName)
        {
            if (customProps.ContainsKey(key))
            {
                return customProps[key];
            }

            LoggingService.Log.Warning(typeof(VeloxMetaDataReader), "Failed to parse/find value for property: " + propertyName + " (searched for " + key + ")", null,
                    nameof(GetCustomData));
            return null;
        }


        /// <summary>
        /// Recursively takes the first child with the next queued name and empties the caller's
        /// queue; it returns the element reached once the queue is empty.
        /// </summary>
        private static XElement SearchForValue(XElement element, Queue<string> keys)
        {
            if (keys.Count == 0)
            {
                return element;
            }

            var next = keys.Dequeue();
            return SearchForValue(element.Element(next), keys);
        }

        /// <summary>
        /// Unpacks the bytes from high to low as alpha, red, green and blue; for example,
        /// 0x80FF0000 gives A=128, R=255, G=0, B=0.
        /// </summary>
        private static Color UIntToColor(uint color)
        {
            var a = (byte)(color >> 24);
            var r = (byte)(color >> 16);
            var g = (byte)(color >> 8);
            var b = (byte)(color >> 0);

            var argb = Color.FromArgb(a, r, g, b);
            return argb;
        }
    }
}
