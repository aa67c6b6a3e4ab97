/*
 * Lists the splitter algorithms IParticleSplitterFactory accepts, with fixed numeric values 0 to
 * 2.
 */
namespace ClassifiedResult.Interface.Particles
{
    public enum ParticleSplitterAlgorithm
    {
        ErosionDilation = 0,
        Watershed = 1,
        MLA = 2,        
    }
}
