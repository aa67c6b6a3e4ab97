/*
 * Holds the settings of one automatic function: a mode and an optional tile list id, keyed by a
 * definition Guid that is fixed at construction. Mode and SelectedTileListGuid raise
 * PropertyChanged only when their value actually changes. CopyFrom and Clone copy all three fields
 * directly and raise no event.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Rendario.Applications.Perseus.Base.Types;

namespace Maps.Plugin.Aldalix.Manager
{
    /// <summary>
    /// IsReference keeps object identity when shared instances are serialized. DataMember sits on
    /// the private fields, so DefinitionGuid round-trips even though it has no setter.
    /// </summary>
    [DataContract(IsReference = true)]
    public class AutoFunctionSettings : INotifyPropertyChanged
    {
        [DataMember]
        private Guid definitionGuid;

        public Guid DefinitionGuid
        {
            get
            {
                return this.definitionGuid;
            }
        }

        [DataMember]
        private AutoFunctionMode mode;

        public AutoFunctionMode Mode
        {
            get
            {
                return this.mode;
            }
            set
            {
                if (this.mode != value)
                {
                    this.mode = value;
                    OnPropertyChanged();
                }
            }
        }

        [DataMember]
        private Guid? selectedTileListGuid;

        public Guid? SelectedTileListGuid 
        {
            get
            {
                return this.selectedTileListGuid;
            }
            set
            {
                // The lifted Guid? comparison treats null and null as equal, so setting null on an
                // already null value raises nothing.
                if (this.selectedTileListGuid != value)
                {
                    this.selectedTileListGuid = value;
                    OnPropertyChanged();
                }
            }
        }

        public AutoFunctionSettings(Guid definitionGuid)
        {
            this.definitionGuid = definitionGuid;
        }

        /// <summary>
        /// The parameterless form leaves the definition as Guid.Empty; Clone uses it and then
        /// overwrites the Guid through CopyFrom.
        /// </summary>
        public AutoFunctionSettings()
        {
            this.definitionGuid = Guid.Empty;
        }

        /// <summary>
        /// other must not be null; the fields are assigned without going through the setters.
        /// </summary>
        public void CopyFrom(AutoFunctionSettings other)
        {
            this.mode = other.Mode;
            this.definitionGuid = other.DefinitionGuid;
            this.selectedTileListGuid = other.SelectedTileListGuid;
        }

        public AutoFunctionSettings Clone()
        {
            AutoFunctionSettings clone = new AutoFunctionSettings();
            clone.CopyFrom(this);
            return clone;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
