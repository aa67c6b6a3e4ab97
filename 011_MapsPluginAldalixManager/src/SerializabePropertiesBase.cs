namespace Maps.Plugin.Aldalix.Manager
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Base class for serializable classes (especially Modality parameter classes) implementing <see cref="INotifyPropertyChanged"/>.
    /// It provide the basic implementation to ensure to fire <see cref="PropertyChanged"/> events.
    /// </summary>
    [DataContract(IsReference =true)]
    public class SerializabePropertiesBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets the value of the stored property associated to the calling property.
        /// </summary>
        /// <typeparam name="T">Type of the property.</typeparam>
        /// <param name="propertyName">Name of the property (automatically supplied by the compiler through <see cref="CallerMemberNameAttribute"/>).</param>
        /// <returns>Value of the requested property. In case the property does not exist, <code>default(T)</code> will be returned.</returns>
        protected T Get<T>([CallerMemberName] string propertyName = null)
        {
            // Values live in one dictionary keyed by property name, which is what gets serialized.
            if (properties.TryGetValue(propertyName, out object value))
            {
                return (T)value;
            }

            // A missing value type property reads as its default, for example 0 or false, instead
            // of null.
            if (typeof(T).IsValueType)
            {
                return (T)System.Activator.CreateInstance(typeof(T));
            }

            return default(T);
        }

        /// <summary>
        /// Sets the value of the stored property associated to the calling property and triggers the <see cref="PropertyChanged"/> event
        /// in case the value is different to the stored one.
        /// </summary>
        /// <typeparam name="T">Type of the property.</typeparam>
        /// <param name="newValue">New value to set.</param>
        /// <param name="propertyName">Name of the property (automatically supplied by the compiler through <see cref="CallerMemberNameAttribute"/>).</param>
        /// <returns><code>true</code> in case the property is has been set to a new value.</returns>
        protected bool Set<T>(T newValue, [CallerMemberName] string propertyName = null)
        {
            // Get<T> casts the stored value to T; a stored value of another type throws there.
            T oldValue = Get<T>(propertyName);
            // Setting the value it already has stores nothing and raises no event.
            if (!EqualityComparer<T>.Default.Equals(newValue, oldValue))
            {
                properties[propertyName] = newValue;
                OnPropertyChanged(propertyName);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Event that is triggered when a property value has been set.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">Name of the property that has been changed (use <see cref="string.Empty"/> to indicate changes of all properties).</param>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Contains the mapping between ids and values of properties <see cref="Set{T}(T, string)"/> / <see cref="Get{T}(string)"/>.
        /// </summary>
        [DataMember]
        private Dictionary<string, Object> properties = new Dictionary<string, Object>();

        /// <summary>
        /// Handler that will initialize the interal data.
        /// </summary>
        /// <param name="context">Reserved.</param>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // DataContract deserialization skips field initializers, so the dictionary can be null
            // here.
            Initialize();
        }

        /// <summary>
        /// Initializes the property data.
        /// </summary>
        protected virtual void Initialize()
        {
            // Keeps an already deserialized dictionary and only creates one when it is missing.
            if (properties == null)
            {
                properties = new Dictionary<string, object>();
            }
        }
    }
}
