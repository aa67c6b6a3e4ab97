using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog;
using Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog.Contents;

namespace Maps.Plugins.Interfaces.Services.DialogFactoryService
{
  /// <summary>
  /// Makes dialogs that a plugin fills in before showing them.
  /// </summary>
  public interface IDialogFactoryService
  {
    /// <summary>
    /// A message box; show it with IDialogService.ShowCustomDialog.
    /// </summary>
    ISimpleMessageBoxDialog CreateSimpleMessageBoxDialog(string title, string message, ButtonPreset buttons, DialogIcon icon);

    /// <summary>
    /// A dialog that shows that a long operation runs.
    /// </summary>
    IProgressDialog CreateProgressDialog(string title, string message);
  }
}
