/*
 * Base class for raising INotifyPropertyChanged; the property name defaults to the calling member,
 * and nothing happens when no handler is attached.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Maps.Analytics.Velox.Controls
{
    public class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
