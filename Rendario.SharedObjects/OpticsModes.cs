namespace Rendario.SharedObjects
{
    /// <summary>
    /// Which lens dominates the image: in the low magnifications (LM) the probe, in the higher (SA,
    /// MH) the image; Stem for scanning.
    /// </summary>
    public enum ObjectiveLensMode
    {
        ImageDominated,
        ProbeDominated,
        Stem
    }

    /// <summary>The size of the probe: micro-probe (wide, parallel) or nano-probe (small, convergent).</summary>
    public enum ProbeMode
    {
        Micro,
        Nano
    }

    /// <summary>How the column works: a parallel beam (TEM imaging) or a scanned probe (STEM).</summary>
    public enum ColumnOperatingMode
    {
        Imaging,
        ImagingScanning
    }

    /// <summary>What the projector lenses show: the image or the diffraction pattern.</summary>
    public enum ProjectorMode
    {
        Imaging,
        Diffraction
    }
}
