namespace Rendario.Imaging
{
    /// <summary>The pixel encodings of the imaging type library; <see cref="RawImage.Encoding"/> has the same values.</summary>
    public enum DataEncodingEnum
    {
        Mono_T = 0,
        Rgb_T = 1
    }
}
