/*
 * Stores three optional stage positions and a working distance for each, all held through the Get
 * and Set accessors of SerializabePropertiesBase. AreValid looks only at the positions, and
 * CopyFrom takes all six values from any IFocusInterpolationData.
 */
using Rendario.Applications.Perseus.Base.Types;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// Used for the interpolation data
    /// </summary>
    [DataContract(IsReference = true)]
    [KnownType(typeof(Position))]
    public class FocusInterpolationData : SerializabePropertiesBase, IFocusInterpolationData, INotifyPropertyChanged
    {
        public Position? StageLocation1
        {
            get { return this.Get<Position?>(); }
            set { this.Set(value); }
        }

        public Position? StageLocation2
        {
            get { return this.Get<Position?>(); }
            set { this.Set(value); }
        }

        public Position? StageLocation3
        {
            get { return this.Get<Position?>(); }
            set { this.Set(value); }
        }

        public double? WorkingDistance1
        {
            get { return this.Get<double?>(); }
            set { this.Set(value); }
        }

        public double? WorkingDistance2
        {
            get { return this.Get<double?>(); }
            set { this.Set(value); }
        }

        public double? WorkingDistance3
        {
            get { return this.Get<double?>(); }
            set { this.Set(value); }
        }

        /// <summary>
        /// True only when all three positions are set and pairwise different. For example, if
        /// StageLocation3 equals StageLocation1, the result is false even when both differ from
        /// StageLocation2. Working distances are not checked.
        /// </summary>
        public bool AreValid
        {
            get
            {
                return StageLocation1 != null && StageLocation2 != null && StageLocation3 != null &&
                    StageLocation1 != StageLocation2 && StageLocation2 != StageLocation3 &&
                    StageLocation1 != StageLocation3;
            }
        }
        
        /// <summary>
        /// Assigns through the property setters, so each value passes through Set; other must not
        /// be null.
        /// </summary>
        public void CopyFrom(IFocusInterpolationData other)
        {
            StageLocation1 = other.StageLocation1;
            StageLocation2 = other.StageLocation2;
            StageLocation3 = other.StageLocation3;
            WorkingDistance1 = other.WorkingDistance1;
            WorkingDistance2 = other.WorkingDistance2;
            WorkingDistance3 = other.WorkingDistance3;
        }

    }
}
