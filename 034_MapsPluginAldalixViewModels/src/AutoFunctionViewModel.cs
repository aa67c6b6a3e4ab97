/*
 * Drives the mode picker for one auto function. It finds or creates that function's settings
 * inside the shared acquisition parameters and builds the list of mode entries. A picked entry
 * becomes changes to those settings plus a HandleTilesSelectionEvent on the event aggregator. The
 * selected entry is never stored but recomputed from the settings. The list is rebuilt when the
 * parameters report a tile-list change, with old entries disposed first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Maps.Plugin.Aldalix.Manager;
using Maps.Plugins.Interfaces;
using Maps.Plugins.ViewModels;
using Maps.Plugins.ViewModels.Messaging;

namespace Maps.Plugin.Aldalix.ViewModels
{
    public class AutoFunctionViewModel : ViewModelBase
    {
        private readonly AldalixAcquisitionParameters acquisitionParameters;
        private readonly AutoFunctionSettings autoFunctionSettings;

        private readonly IEventAggregator eventAggregator;

        public string DisplayName { get; }

        public Guid? SelectedTilesListGuid => autoFunctionSettings.SelectedTileListGuid;

        public IList<ISelectedTileList> AutoFunctionSelectedTileLists => acquisitionParameters.AutoFunctionSelectedTileLists;
        
        public ObservableCollection<AfModeSelectionItem> AvailableModeItems { get; private set; }

        /// <summary>
        /// Derived from settings: Mode EditTiles with a Guid matching the second tile list yields
        /// that list's custom entry, and a Guid with no matching list yields null.
        /// </summary>
        public AfModeSelectionItem SelectedModeItem
        {
            get
            {
                return AvailableModeItems
                    .FirstOrDefault(modeItem => modeItem.CanServe(autoFunctionSettings));
            }
            set
            {
                // A null value is ignored, leaving settings untouched and raising no
                // notifications.
                if (value != null)
                {
                    // The ellipsis entry's own Mode is not copied; CreateAndSetNewTileList sets
                    // EditTiles and the new Guid itself.
                    if (value is AfEllipsisModeSelectionItem)
                    {
                        CreateAndSetNewTileList();
                    }
                    else if (value is AfCustomModeSelectionItem customItem)
                    {
                        autoFunctionSettings.Mode = value.Mode;
                        autoFunctionSettings.SelectedTileListGuid = customItem.SelectedTileList.Guid;
                        HandleTilesSelection(TilesSelectionRequest.RefreshTileSelection);
                    }
                    else
                    {
                        // Fixed modes use no tile list, so the stored Guid is cleared before the
                        // finish request goes out.
                        autoFunctionSettings.Mode = value.Mode;
                        autoFunctionSettings.SelectedTileListGuid = null;
                        HandleTilesSelection(TilesSelectionRequest.FinishTileSelection);
                    }
                    OnPropertyChanged(nameof(SelectedModeItem));
                    OnPropertyChanged(nameof(EditTilesVisible));
                }
            }
        }

        public MapsCommand SelectTilesCommand { get; }

        public bool EditTilesVisible => autoFunctionSettings.Mode == AutoFunctionMode.EditTiles;

        public AutoFunctionViewModel(AutoFunction autoFunctionDefinition, AldalixAcquisitionParameters acquisitionParameters, IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
            this.acquisitionParameters = acquisitionParameters;

            DisplayName = autoFunctionDefinition.DisplayName;

            AvailableModeItems = new ObservableCollection<AfModeSelectionItem>();

            SelectTilesCommand = new MapsCommand(_ => { HandleTilesSelection(TilesSelectionRequest.StartTilesSelection); }, nameof(SelectTilesCommand), false);

            // Settings are matched to the definition by Guid; when none exist, a new one is added
            // to the shared collection so later lookups find the same object.
            autoFunctionSettings = acquisitionParameters.AutoFunctionsSettings.FirstOrDefault(af => af.DefinitionGuid == autoFunctionDefinition.Guid);
            if (autoFunctionSettings == null)
            {
                autoFunctionSettings = new AutoFunctionSettings(autoFunctionDefinition.Guid);
                acquisitionParameters.AutoFunctionsSettings.Add(autoFunctionSettings);
            }

            // Populating assigns SelectedModeItem, so the setter runs and may publish a selection
            // request during construction.
            PopulateModes();
            
            acquisitionParameters.PropertyChanged += AcquisitionParameters_PropertyChanged;
        }

        private void PopulateModes()
        {
            ClearModeItems();

            // Order is fixed: three standard modes, one entry per tile list in list order, then
            // the ellipsis entry last.
            AvailableModeItems.Add(new AfModeSelectionItem(AutoFunctionMode.None));
            AvailableModeItems.Add(new AfModeSelectionItem(AutoFunctionMode.FirstTile));
            AvailableModeItems.Add(new AfModeSelectionItem(AutoFunctionMode.EveryTile));

            foreach (var tileList in AutoFunctionSelectedTileLists)
            {
                AvailableModeItems.Add(new AfCustomModeSelectionItem(tileList));
            }

            AvailableModeItems.Add(new AfEllipsisModeSelectionItem());

            // Assigning through the setter rewrites settings from the matching entry and publishes
            // a refresh or finish request; with no match the setter ignores the null.
            SelectedModeItem = AvailableModeItems
                    .FirstOrDefault(item => item.CanServe(autoFunctionSettings));

            OnPropertyChanged(nameof(SelectedModeItem));
        }

        private void CreateAndSetNewTileList()
        {
            var name = CreateUniqueName("Custom List");
            var newGuid = Guid.NewGuid();
            var newTileList = new SelectedTileList(newGuid, name);

            // The list is registered before the settings point at its Guid; the start request then
            // asks for tiles to be picked into it.
            acquisitionParameters.AddAutoFunctionSelectedTileList(newTileList);

            autoFunctionSettings.Mode = AutoFunctionMode.EditTiles;
            autoFunctionSettings.SelectedTileListGuid = newGuid;

            HandleTilesSelection(TilesSelectionRequest.StartTilesSelection);
        }

        /// <summary>
        /// Finds the smallest positive unused suffix: for "Custom List 1", "Custom List 3" and
        /// "Custom List X", the suffixes " 1" and " 3" parse to 1 and 3 (int.TryParse accepts
        /// surrounding spaces), " X" is dropped, so the loop stops at 2; with no lists the result
        /// is "Custom List 1".
        /// </summary>
        private string CreateUniqueName(string baseName)
        {
            var existingNumbers = ParseInts(AutoFunctionSelectedTileLists
                .Where(item => item.Name.StartsWith(baseName))
                .Select(item => item.Name.Substring(baseName.Length)))
                .ToList();

            existingNumbers.Sort();

            var i = 1;

            while (existingNumbers.Contains(i))
            {
                i++;
            }

            return $"{baseName} {i}";
        }

        private void HandleTilesSelection(TilesSelectionRequest request)
        {
            eventAggregator.PublishOnCurrentThread(new HandleTilesSelectionEvent(autoFunctionSettings, request));
        }

        /// <summary>
        /// Entries are disposed before the collection is cleared so each custom entry unhooks from
        /// its tile list.
        /// </summary>
        private void ClearModeItems()
        {
            foreach (var modeItem in AvailableModeItems.Where(mode => mode != null))
            {
                modeItem.Dispose();
            }

            AvailableModeItems.Clear();
        }

        private void AcquisitionParameters_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(AldalixAcquisitionParameters.AutoFunctionSelectedTileLists))
            {
                OnPropertyChanged(nameof(AutoFunctionSelectedTileLists));
                PopulateModes();
            }
        }

        protected override void OnDispose(bool disposing)
        {
            if (disposing)
            {
                acquisitionParameters.PropertyChanged -= AcquisitionParameters_PropertyChanged;

                ClearModeItems();
            }

            base.OnDispose(disposing);
        }

        /// <summary>
        /// Lazily yields only strings that parse as integers; an empty suffix, from a name equal to
        /// the base name, is skipped.
        /// </summary>
        internal static IEnumerable<int> ParseInts(IEnumerable<string> values)
        {
            foreach (var text in values)
            {
                if (int.TryParse(text, out var value))
                {
                    yield return value;
                }
            }
        }
    }
}
