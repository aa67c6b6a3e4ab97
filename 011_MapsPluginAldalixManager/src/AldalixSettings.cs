/*
 * Holds the plugin's persisted settings: the known instruments, a default and a last-used
 * instrument, and an offline-start flag. Every value is stored through the base class's Get/Set
 * property bag and marked for data-contract serialization with object references preserved. The
 * constructor sets StartOffline and then calls Initialize, which supplies an empty instrument
 * list. The add and remove methods change that list in place and then raise the list's change
 * notification by name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Maps.Plugin.Aldalix.Manager
{
    [DataContract(IsReference=true)]
    [KnownType(typeof(List<AldalixInstrument>))]
    [KnownType(typeof(AldalixInstrument))]
    public class AldalixSettings : SerializabePropertiesBase
    {
        /// <summary>
        /// The private setter means only Initialize replaces the list; callers change its contents
        /// through the two public methods below.
        /// </summary>
        public List<AldalixInstrument> KnownAldalixInstruments { get => Get<List<AldalixInstrument>>(); private set => Set(value); }

        public AldalixInstrument DefaultAldalixInstrument { get => Get<AldalixInstrument>(); set => Set(value); }

        public AldalixInstrument LastAldalixInstrument { get => Get<AldalixInstrument>(); set => Set(value); }

        public bool StartOffline { get => Get<bool>(); set => Set(value); }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AldalixSettings"/> class.
        /// </summary>
        public AldalixSettings() : base()
        {
            StartOffline = false;
            Initialize();
        }

        #endregion

        #region Public methods

        public void AddOrUpdateKnownAldalixInstrument(AldalixInstrument aldalixInstrument)
        {
            // Removing before adding keeps a single entry for an instrument that compares equal
            // and moves it to the end. If none was present, Remove does nothing and the instrument
            // is simply appended.
            KnownAldalixInstruments.Remove(aldalixInstrument);
            KnownAldalixInstruments.Add(aldalixInstrument);
            // Changing the list in place never goes through Set, so the notification has to be
            // raised here by hand.
            OnPropertyChanged(nameof(KnownAldalixInstruments));
        }
        
        public void RemoveKnownAldalixInstrument(AldalixInstrument aldalixInstrument)
        {
            KnownAldalixInstruments.Remove(aldalixInstrument);
            // Clearing these references keeps the default and last-used instruments from pointing
            // at an entry that is no longer in the list.
            if (DefaultAldalixInstrument == aldalixInstrument)
            {
                DefaultAldalixInstrument = null;
            }

            if (LastAldalixInstrument == aldalixInstrument)
            {
                LastAldalixInstrument = null;
            }
            OnPropertyChanged(nameof(KnownAldalixInstruments));
        }

        #endregion

        #region Overridden methods

        /// <summary>
        /// Used to initialize properties.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            
            // The list is created only while it is still null, so a list that is already present
            // is kept.
            if (KnownAldalixInstruments == null)
            {
                KnownAldalixInstruments = new List<AldalixInstrument>();
            }
        }

        #endregion Overridden methods

    }
}
