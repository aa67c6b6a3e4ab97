/*
 * Holds a particle's Id, its PNG bytes, and the TooLarge flag that marks entries rendered with
 * empty data.
 */
using System;

namespace ImageProcessing.BseRendering
{
    public interface IParticleBseImage
    {
        byte[] Data { get; }

        Guid Id { get; }

        bool TooLarge { get; }
    }
}
