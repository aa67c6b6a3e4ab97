/*
 * Two small identity types whose equality rests on one value. A variation id compares and hashes
 * by the GUID it takes from its source at construction. A solid-solution name compares by its
 * text, ordinal and case-sensitive, through Equals and through the == and != operators alike.
 */
using System;

namespace Rendario.Applications.NanoMineral.BasicTypes
{
    /// <summary>
    /// A wrapped GUID naming one variation of a mineral in the mineral database.
    /// </summary>
    public sealed class MineralVariationId
    {
        public interface IIdSource
        {
            Guid Guid { get; }
        }

        private readonly Guid _guid;

        public MineralVariationId(IIdSource idSource)
        {
            // The GUID is read once here, so later changes to the source do not reach this id; a
            // null source throws here.
            _guid = idSource.Guid;
        }

        public override string ToString()
        {
            return string.Format("MineralVariationId {0}", _guid);
        }

        public override bool Equals(object right)
        {
            return right is MineralVariationId other && other._guid == _guid;
        }

        public override int GetHashCode()
        {
            return _guid.GetHashCode();
        }
    }

    /// <summary>
    /// The name of a solid solution, typed so that it is not mixed up with other strings.
    /// </summary>
    public sealed class SolidSolutionName
    {
        public static readonly SolidSolutionName Unclassified = new SolidSolutionName("Unclassified");

        public SolidSolutionName(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override string ToString()
        {
            return Name;
        }

        public static bool operator ==(SolidSolutionName left, SolidSolutionName right)
        {
            // object.Equals gives true for two nulls and false for one null, so comparing with
            // null never calls Equals on a missing name.
            return object.Equals(left, right);
        }

        public static bool operator !=(SolidSolutionName left, SolidSolutionName right)
        {
            return !object.Equals(left, right);
        }

        public override bool Equals(object right)
        {
            return right is SolidSolutionName other && string.Equals(other.Name, Name, StringComparison.Ordinal);
        }

        public override int GetHashCode()
        {
            // A null Name hashes like the empty string, which keeps equal names on equal hashes as
            // ordinal equality requires.
            return (Name ?? "").GetHashCode();
        }
    }
}
