using System;

namespace Maps.Plugins.Interfaces.Services.ViewLookupService
{
  /// <summary>
  /// Finds the view that shows a view model, for dialogs that are given only a view model.
  /// </summary>
  public interface IViewLookupService
  {
    /// <summary>
    /// The factory makes a new view each time a view model of the type is shown.
    /// </summary>
    void RegisterView<TViewModel>(Func<object> viewFactory);
  }
}
