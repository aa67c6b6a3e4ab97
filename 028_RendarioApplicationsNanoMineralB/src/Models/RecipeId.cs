using System;

namespace Rendario.Applications.NanoMineral.BasicTypes.Models
{
    /// <summary>
    /// Basically a wrapped GUID. Need this for unique hash before casting to GUID for EF
    /// </summary>
    public sealed class RecipeId
    {
        public interface IIdSource
        {
            Guid Guid { get; }
        }

        private readonly Guid _guid;
        /// <summary>
        /// Each call returns a new instance, but it compares equal to every other empty id.
        /// </summary>
        public static RecipeId EmptyRecipeId { get { return new RecipeId(Guid.Empty); } }
        /// <summary>
        /// From EF. Use another static method for creating one as you own it; unless you already do.
        /// This function may be removed at a moments notice without warning.
        /// </summary>
        [Obsolete]
        public static RecipeId FromGuid(Guid guid)
        {
            return new RecipeId(guid);
        }

        public RecipeId(IIdSource idSource)
        {
            // The guid is copied once, so later changes in the source do not affect this id.
            _guid = idSource.Guid;
        }

        private RecipeId(Guid guid)
        {
            _guid = guid;
        }

        public Guid AsGuid
        {
            get
            {
                return _guid;
            }
        }

        public override string ToString()
        {
            return string.Format("RecipeId {0}", _guid);
        }

        /// <summary>Returns true if left is equal to right, false otherwise.</summary>
        public static bool operator ==(RecipeId left, RecipeId right)
        {
            // object.Equals handles null on either side before calling the virtual Equals.
            return object.Equals(left, right);
        }

        /// <summary>Returns true if left is not equal to right, false otherwise.</summary>
        public static bool operator !=(RecipeId left, RecipeId right)
        {
            return !object.Equals(left, right);
        }

        private static bool EqualsInternal(RecipeId left, RecipeId right)
        {
            return left.AsGuid == right.AsGuid;
        }

        public bool Equals(RecipeId right)
        {
            // ReSharper disable once ConditionIsAlwaysTrueOrFalse
            return right != null
                   && (ReferenceEquals(this, right)
                       || EqualsInternal(left: this, right: right));
        }

        public override bool Equals(object right)
        {
            // An exact type match is required before the cast, so any other object compares
            // unequal.
            return right != null
                   && (ReferenceEquals(this, right)
                       || GetType() == right.GetType()
                       && EqualsInternal(left: this, right: (RecipeId)right));
        }

        public override int GetHashCode()
        {
            // Taken from Jon Skeet's answer: http://stackoverflow.com/a/263416/2395489
            return (397 * AsGuid.GetHashCode()) ^ AsGuid.GetHashCode();
        }
    }
}
