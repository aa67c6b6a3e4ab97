namespace Rendario.Applications.Common.Types.Microscope.Optic.OpticModes
{
    /// <summary>
    /// The probe mode of a TEM's illumination: micro-probe (wide, parallel) or nano-probe (small,
    /// convergent).
    /// </summary>
    public enum ProbeModeTem
    {
        Microprobe,
        Nanoprobe
    }
}
