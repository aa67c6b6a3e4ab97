using System;

namespace Rendario.Applications.NanoMineral.BasicTypes.SolidSolutions
{
    /// <summary>
    /// The typed id of a compositional range, carrying the range it was made from.
    /// <see cref="Unclassified"/> stands for no range.
    /// </summary>
    public sealed class SolidSolutionCompositionalRangeId
    {
        public static readonly SolidSolutionCompositionalRangeId Unclassified = new SolidSolutionCompositionalRangeId(Guid.Empty, null);

        private readonly Guid _guid;

        public SolidSolutionCompositionalRangeId(ICompositionalRange compositionalRange)
            : this(compositionalRange.Id, compositionalRange)
        {
        }

        private SolidSolutionCompositionalRangeId(Guid guid, ICompositionalRange compositionalRange)
        {
            _guid = guid;
            CompositionalRange = compositionalRange;
        }

        public ICompositionalRange CompositionalRange { get; }

        /// <summary>
        /// The id as text fit for file and folder names.
        /// </summary>
        public string AsUniqueString()
        {
            return _guid.ToString("N");
        }

        public override string ToString()
        {
            return string.Format("SolidSolutionCompositionalRangeId {0}", _guid);
        }

        public static bool operator ==(SolidSolutionCompositionalRangeId left, SolidSolutionCompositionalRangeId right)
        {
            return object.Equals(left, right);
        }

        public static bool operator !=(SolidSolutionCompositionalRangeId left, SolidSolutionCompositionalRangeId right)
        {
            return !object.Equals(left, right);
        }

        public override bool Equals(object right)
        {
            return right is SolidSolutionCompositionalRangeId other && other._guid == _guid;
        }

        public override int GetHashCode()
        {
            return _guid.GetHashCode();
        }
    }

    /// <summary>
    /// The concentration of one compositional range in a classified point.
    /// </summary>
    public class CompositionResult
    {
        public CompositionResult(double concentration)
        {
            Concentration = concentration;
        }

        public double Concentration { get; }
    }

    /// <summary>
    /// How a solid solution's composition space is divided into compositional ranges.
    /// </summary>
    public class SolidSolutionCompositionalRangeDefinition
    {
    }
}
