namespace Rendario.Applications.Common.Types.Microscope.Optic.OpticModes
{
    /// <summary>
    /// The magnification ranges of a TEM in imaging: low (LM), intermediate (Mi), selected area
    /// (SA) and high (Mh).
    /// </summary>
    public enum MagnificationRange
    {
        Lm,
        Mi,
        Sa,
        Mh
    }
}
