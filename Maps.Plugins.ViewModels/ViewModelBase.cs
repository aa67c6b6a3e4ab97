using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Maps.Plugins.ViewModels
{
    /// <summary>
    /// Base of the plugins' view models: raises PropertyChanged and lets derived classes release
    /// their subscriptions in OnDispose, which Dispose calls once.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        private bool disposed;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no name given, CallerMemberName fills in the calling property.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            if (!disposed)
            {
                disposed = true;
                OnDispose(true);
                GC.SuppressFinalize(this);
            }
        }

        protected virtual void OnDispose(bool disposing)
        {
        }
    }
}
