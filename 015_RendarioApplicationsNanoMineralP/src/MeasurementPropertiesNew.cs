/*
 * Holds a measurement's microns-per-pixel scale, pixel image size and bounds in microns.
 */
using System.Drawing;
using System.Windows;

namespace Rendario.Applications.NanoMineral.ProcessingTypes
{
    public class MeasurementPropertiesNew
    {
        public double MicronsPerPixel { get; set; }
        public System.Drawing.Size ImageSizePixels { get; set; }
        public Rect MeasurementBoundsMicrons { get; set; }
    }
}
