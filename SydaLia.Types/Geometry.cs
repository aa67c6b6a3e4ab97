namespace SydaLia.Types
{
    /// <summary>
    /// A point in stage or scan coordinates, in meters unless the owner says otherwise.
    /// </summary>
    public struct PointD
    {
        public PointD(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>
    /// A two-component vector (beam tilt, stigmator); no units are implied.
    /// </summary>
    public struct Vector2D
    {
        public double X { get; set; }

        public double Y { get; set; }
    }

    /// <summary>
    /// A rectangle in pixels: left, top, width and height.
    /// </summary>
    public struct Rectangle
    {
        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }
    }

    /// <summary>
    /// What an image was acquired with; it decides the category the image is filed under.
    /// </summary>
    public enum AcquisitionType
    {
        Unknown,
        Sem,
        NavCam,
    }
}

namespace SydaLia.Types
{
    /// <summary>
    /// A size in pixels (the size of a scan or of a resized image). The SDK's parts in this build
    /// only carry it.
    /// </summary>
    public struct Size
    {
    }

    /// <summary>
    /// A pixel position (of a detected fiber). The SDK's parts in this build only carry it.
    /// </summary>
    public struct Point
    {
    }

    /// <summary>
    /// A rectangle, which the asbestos detection's files import and do not use.
    /// </summary>
    public struct Rect
    {
    }
}
