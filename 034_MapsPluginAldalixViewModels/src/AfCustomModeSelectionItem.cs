/*
 * Wraps one tile list as an EditTiles mode entry whose display name tracks the list's name. It
 * listens to the list's PropertyChanged event from construction until disposal. It matches a
 * settings object only when that object's mode is EditTiles and its tile list Guid equals this
 * list's Guid.
 */
using System;
using System.ComponentModel;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces;

namespace Maps.Plugin.Aldalix.ViewModels
{
    public class AfCustomModeSelectionItem : AfModeSelectionItem, IDisposable
    {
        public ISelectedTileList SelectedTileList { get; }

        public AfCustomModeSelectionItem(ISelectedTileList tileList)
            : base(AutoFunctionMode.EditTiles)
        {
            DisplayName = tileList.Name;
            SelectedTileList = tileList;
            SelectedTileList.PropertyChanged += SelectedTileList_PropertyChanged;
        }

        private void SelectedTileList_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Other property changes of the list are ignored, since only the name feeds the
            // display text.
            if (e.PropertyName == nameof(SelectedTileList.Name))
            {
                DisplayName = SelectedTileList.Name;
                OnPropertyChanged(nameof(DisplayName));
            }
        }

        public override bool CanServe(AutoFunctionSettings autoFunction)
        {
            return
                autoFunction.Mode == AutoFunctionMode.EditTiles &&
                SelectedTileList.Guid == autoFunction.SelectedTileListGuid;
        }

        private bool disposedValue = false;

        protected override void OnDispose(bool disposing)
        {
            // The handler is detached once, and only on an explicit dispose; the finalizer passes
            // false and leaves it attached.
            if (disposing && !disposedValue)
            {
                SelectedTileList.PropertyChanged -= SelectedTileList_PropertyChanged;

                disposedValue = true;
            }

            base.OnDispose(disposing);
        }

        ~AfCustomModeSelectionItem()
        {
            OnDispose(false);
        }
    }
}
