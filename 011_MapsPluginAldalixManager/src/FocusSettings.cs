/*
 * Holds the focus strategy, an optional fixed working distance and a nested interpolation data
 * object, and relays that object's change notifications as its own. The constructor sets defaults
 * and subscribes to the nested object. After deserialization the subscription is attached again,
 * because the serializer does not run the constructor and event handlers are not serialized.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Maps.Plugin.Aldalix.Manager
{
    [DataContract(IsReference = true)]
    [KnownType(typeof(FocusInterpolationData))]
    [KnownType(typeof(FocusStrategy))]
    public class FocusSettings : SerializabePropertiesBase, IFocusSettings, INotifyPropertyChanged
    {
        public FocusSettings() : base()
        {
            this.CurrentFocusStrategy = FocusStrategy.None;
            this.FixedWorkingDistance = null;
            this.InterpolationData = new FocusInterpolationData();
            AttachEvents();
        }

        public FocusStrategy CurrentFocusStrategy
        {
            get { return this.Get<FocusStrategy>(); }
            set { this.Set(value); }
        }

        public double? FixedWorkingDistance
        {
            get { return this.Get<double?>(); }
            set { this.Set(value); }
        }

        public IFocusInterpolationData InterpolationData
        {
            get
            {
                return this.Get<IFocusInterpolationData>();
            }
            set
            {
                this.Set(value);
            }
        }
        
        /// <summary>
        /// Copies into the existing InterpolationData instance rather than replacing it, so the
        /// handler attached in AttachEvents stays on the object whose values change.
        /// </summary>
        public void CopyFrom(IFocusSettings focusSettings)
        {
            this.CurrentFocusStrategy = focusSettings.CurrentFocusStrategy;
            this.FixedWorkingDistance = focusSettings.FixedWorkingDistance;
            this.InterpolationData.CopyFrom(focusSettings.InterpolationData);
        }
        
        [OnDeserialized]
        internal void OnDeserialized(StreamingContext context)
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
            InterpolationData.PropertyChanged += Params_PropertyChanged;
        }

        /// <summary>
        /// Maps the exact runtime type of a sender to the property name it is reached through; a
        /// subclass of FocusInterpolationData would not match.
        /// </summary>
        static readonly Dictionary<Type, string> nameOfProperty = new Dictionary<Type, string>()
        { { typeof(FocusInterpolationData), nameof(InterpolationData) } };

        /// <summary>
        /// A change to StageLocation1 on the nested data raises "InterpolationData.StageLocation1"
        /// and then "InterpolationData". Senders of other types have their property name forwarded
        /// unchanged.
        /// </summary>
        void Params_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var type = sender.GetType();
            if (nameOfProperty.ContainsKey(type))
            {
                OnPropertyChanged(nameOfProperty[type] + "." + e.PropertyName);
                OnPropertyChanged(nameOfProperty[type]);
            }
            else
            {
                OnPropertyChanged(e.PropertyName);
            }
        }
    }
}
