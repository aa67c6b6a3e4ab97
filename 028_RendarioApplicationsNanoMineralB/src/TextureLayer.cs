using System.Collections.Concurrent;

namespace Rendario.Applications.NanoMineral.BasicTypes
{
    /// <summary>
    /// A named texture layer of the processed results (e.g. the BSE image). One instance exists
    /// per name, so layers compare by reference.
    /// </summary>
    public sealed class TextureLayer
    {
        private static readonly ConcurrentDictionary<string, TextureLayer> Layers = new ConcurrentDictionary<string, TextureLayer>();

        public static readonly TextureLayer Bse = GetOrCreate("Bse");

        private TextureLayer(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public static TextureLayer GetOrCreate(string name)
        {
            return Layers.GetOrAdd(name, n => new TextureLayer(n));
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
