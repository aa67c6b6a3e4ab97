/*
 * Immutable holder for one rendered particle. The constructor stores its arguments as given, with
 * no checks, and keeps the caller's byte array by reference rather than copying it.
 */
using System;

namespace ImageProcessing.BseRendering
{
    public class ParticleBseImage : IParticleBseImage
    {
        public byte[] Data { get; }

        public Guid Id { get; }

        public bool TooLarge { get; }

        public ParticleBseImage(Guid id, bool tooLarge, byte[] data)
        {
            Id = id;
            TooLarge = tooLarge;
            Data = data;
        }
    }
}
