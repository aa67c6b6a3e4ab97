using System;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;

namespace Maps.Plugins.Interfaces.Services.DialogService
{
  /// <summary>
  /// Shows dialogs to the user and waits for the answer.
  /// </summary>
  public interface IDialogService
  {
    Result ShowMessage(string title, string message, ButtonPreset buttons, DialogIcon icon);

    /// <summary>
    /// Reports an exception the operation did not expect; showDetails adds the exception's own
    /// text.
    /// </summary>
    void ShowUnexpectedError(string message, Exception exception, bool showDetails);

    /// <summary>
    /// Shows a "please wait" dialog until the result is disposed.
    /// </summary>
    IDisposable ShowWaitingDialog(string title, string message);

    /// <summary>
    /// Shows a dialog made by the dialog factory; its Result holds the answer afterwards.
    /// </summary>
    void ShowCustomDialog(IDialog dialog);

    /// <summary>
    /// Shows a plugin's view for the view model, found through the view lookup service.
    /// </summary>
    void ShowCustomContentDialog(string title, object viewModel, bool forceDefaultSize = false);
  }
}
