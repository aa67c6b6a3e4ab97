/*
 * Two wrappers that give a GUID a type: each reads the GUID once from an IIdSource when built, and
 * equality and hashing go by that GUID alone. MineralId also overloads == and != to match Equals;
 * TypeSafeId<T> does not, so == on it compares references.
 */
using System;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// A GUID wrapped with the type it identifies, on the pattern of <see cref="RecipeId"/>.
    /// </summary>
    public sealed class TypeSafeId<T>
    {
        public interface IIdSource
        {
            Guid Guid { get; }
        }

        private readonly Guid _guid;

        /// <summary>
        /// The GUID is read once here, so later changes in the source are not seen; a null idSource
        /// throws NullReferenceException.
        /// </summary>
        public TypeSafeId(IIdSource idSource)
        {
            _guid = idSource.Guid;
        }

        public override string ToString()
        {
            // With T as String, for example, this yields "StringId " followed by the GUID.
            return string.Format("{0}Id {1}", typeof(T).Name, _guid);
        }

        public override bool Equals(object right)
        {
            // Ids of different T never match even with equal GUIDs, because the pattern needs the
            // same closed type; null gives false.
            return right is TypeSafeId<T> other && other._guid == _guid;
        }

        public override int GetHashCode()
        {
            return _guid.GetHashCode();
        }
    }

    /// <summary>
    /// A wrapped GUID naming one mineral, on the pattern of <see cref="RecipeId"/>.
    /// </summary>
    public sealed class MineralId
    {
        public interface IIdSource
        {
            Guid Guid { get; }
        }

        private readonly Guid _guid;

        public MineralId(IIdSource idSource)
        {
            _guid = idSource.Guid;
        }

        public override string ToString()
        {
            return string.Format("MineralId {0}", _guid);
        }

        public static bool operator ==(MineralId left, MineralId right)
        {
            // object.Equals gives true for two nulls and false when only one is null; otherwise it
            // calls the Equals override below.
            return object.Equals(left, right);
        }

        public static bool operator !=(MineralId left, MineralId right)
        {
            return !object.Equals(left, right);
        }

        public override bool Equals(object right)
        {
            return right is MineralId other && other._guid == _guid;
        }

        public override int GetHashCode()
        {
            return _guid.GetHashCode();
        }
    }
}
