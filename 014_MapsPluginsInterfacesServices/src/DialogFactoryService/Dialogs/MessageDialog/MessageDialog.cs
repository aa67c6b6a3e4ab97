namespace Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog
{
  /// <summary>
  /// A message dialog; after it has been shown, Result is the button the user chose.
  /// </summary>
  public interface IMessageDialog : IDialog
  {
    Result Result { get; }
  }

  /// <summary>
  /// The buttons of a message dialog.
  /// </summary>
  public enum ButtonPreset
  {
    Ok,
    YesNo
  }

  /// <summary>
  /// The icon of a message dialog.
  /// </summary>
  public enum DialogIcon
  {
    Alert,
    Warning,
    Error
  }

  /// <summary>
  /// The button the user chose; None while the dialog has not been answered.
  /// </summary>
  public enum Result
  {
    None,
    Ok,
    Yes,
    No
  }
}
