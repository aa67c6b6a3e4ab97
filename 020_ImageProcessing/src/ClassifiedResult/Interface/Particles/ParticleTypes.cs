namespace ClassifiedResult.Interface.Particles
{
    /// <summary>
    /// A particle found in an image, its pixels of type T.
    /// </summary>
    public interface IParticle<T>
    {
    }

    /// <summary>
    /// The part of a particle found in one tile, its pixels of type T.
    /// </summary>
    public interface IParticleFragment<T>
    {
    }

    /// <summary>
    /// Makes particles of pixel type T.
    /// </summary>
    public interface IParticleFactory<T>
    {
    }

    /// <summary>
    /// Makes particle fragments of pixel type T.
    /// </summary>
    public interface IParticleFragmentFactory<T>
    {
    }
}
