// Stands in for Emgu.CV (the .NET wrapper of OpenCV), which is not served: the types 020's contracts name in their
// signatures, holding their pixels in managed arrays.
using System;

namespace Emgu.CV
{
    /// <summary>
    /// A matrix of image data: rows, columns and channels of bytes.
    /// </summary>
    public class Mat : IDisposable
    {
        public Mat(int rows, int cols, int channels)
        {
            Rows = rows;
            Cols = cols;
            NumberOfChannels = channels;
            Data = new byte[rows * cols * channels];
        }

        public int Rows { get; }
        public int Cols { get; }
        public int NumberOfChannels { get; }
        public byte[] Data { get; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// An image of one colour type and depth, its pixels as [row, column, channel].
    /// </summary>
    public class Image<TColor, TDepth> : IDisposable
        where TColor : struct
        where TDepth : new()
    {
        public Image(int width, int height)
        {
            Data = new TDepth[height, width, 1];
        }

        public TDepth[,,] Data { get; }
        public int Width => Data.GetLength(1);
        public int Height => Data.GetLength(0);

        public void Dispose()
        {
        }
    }
}

namespace Emgu.CV.Structure
{
    /// <summary>
    /// The grey colour type: one channel of intensity.
    /// </summary>
    public struct Gray
    {
        public Gray(double intensity)
        {
            Intensity = intensity;
        }

        public double Intensity { get; set; }
    }
}
