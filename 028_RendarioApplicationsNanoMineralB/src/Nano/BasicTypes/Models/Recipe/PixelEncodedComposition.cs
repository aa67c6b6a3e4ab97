using System;

namespace Nano.BasicTypes.Models.Recipe
{
    /// <summary>
    /// The concentration of one compositional range of the recipe in a classified pixel.
    /// </summary>
    public class PixelEncodedComposition
    {
        public PixelEncodedComposition(Guid compositionalRangeId, double concentration)
        {
            CompositionalRangeId = compositionalRangeId;
            Concentration = concentration;
        }

        public Guid CompositionalRangeId { get; }

        public double Concentration { get; }
    }
}
