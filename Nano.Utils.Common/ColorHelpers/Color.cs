namespace Nano.Utils.Common.ColorHelpers
{
    /// <summary>
    /// A colour as four bytes, independent of WinForms and WPF.
    /// </summary>
    public struct Color
    {
        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte R { get; }

        public byte G { get; }

        public byte B { get; }

        public byte A { get; }
    }
}
