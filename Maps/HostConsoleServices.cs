using System;
using System.Collections.Generic;
using Maps.Plugins.Interfaces;
using Maps.Plugins.Interfaces.Controls;
using Maps.Plugins.Interfaces.Services;
using Maps.Plugins.Interfaces.Services.NotificationPopupService;
using Maps.Plugins.Interfaces.Services.ViewLookupService;

namespace Maps
{
    /// <summary>
    /// The console shows no layers, so nothing is ever selected.
    /// </summary>
    internal sealed class HostSelectionService : ISelectionService
    {
        /// <summary>
        /// Always null; CurrentLayerChanged is never raised.
        /// </summary>
        public ILayer CurrentLayer => null;

        public event EventHandler CurrentLayerChanged;
    }

    /// <summary>
    /// Notices are printed.
    /// </summary>
    internal sealed class HostNotificationPopupService : INotificationPopupService
    {
        public void Show(string title, string message)
        {
            Console.WriteLine($"[notice] {title}: {message}");
        }
    }

    /// <summary>
    /// Keeps what plugins register for the user interface: controls, actions, menu entries,
    /// views and tile layer handlers. The console shows none of them; the lists say what a
    /// window would show.
    /// </summary>
    internal sealed class HostRegistrations : IUIPopulationService, IMenuPopulationService, IViewLookupService, ITileLayerCreationService
    {
        /// <summary>
        /// The lists keep every item in the order added, duplicates included.
        /// </summary>
        public List<IControl> Controls { get; } = new List<IControl>();

        public List<IAction> Actions { get; } = new List<IAction>();

        public List<string> MenuAddons { get; } = new List<string>();

        public Dictionary<Type, Func<object>> Views { get; } = new Dictionary<Type, Func<object>>();

        public Dictionary<Guid, Func<TileLayerCreationParameters, ITileLayer>> CreateHandlers { get; } = new Dictionary<Guid, Func<TileLayerCreationParameters, ITileLayer>>();

        public Dictionary<Guid, Func<TileCopyParameters, ITileLayer, ITileLayer>> CopyHandlers { get; } = new Dictionary<Guid, Func<TileCopyParameters, ITileLayer, ITileLayer>>();

        public void AddControl(IControl control)
        {
            Controls.Add(control);
        }

        public void AddAction(IAction action)
        {
            Actions.Add(action);
        }

        public void RegisterMenuAddon(string menuName, Guid pluginGuid, Func<Guid, object> menuAddonFactory)
        {
            // Only the menu name and the plugin GUID in braces format are kept; the factory is
            // dropped and never called.
            MenuAddons.Add(menuName + " " + pluginGuid.ToString("B"));
        }

        public void RegisterView<TViewModel>(Func<object> viewFactory)
        {
            // A later view registered for the same view-model type replaces the earlier one.
            Views[typeof(TViewModel)] = viewFactory;
        }

        public void RegisterTileCreateHandler(Guid pluginGuid, Func<TileLayerCreationParameters, ITileLayer> createHandler)
        {
            // One create handler per plugin GUID; registering again replaces it, and copy handlers
            // behave the same way.
            CreateHandlers[pluginGuid] = createHandler;
        }

        public void RegisterTileCopyHandler(Guid pluginGuid, Func<TileCopyParameters, ITileLayer, ITileLayer> copyHandler)
        {
            CopyHandlers[pluginGuid] = copyHandler;
        }
    }
}
