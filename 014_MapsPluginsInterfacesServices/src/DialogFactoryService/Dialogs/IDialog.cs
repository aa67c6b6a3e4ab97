namespace Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs
{
  /// <summary>
  /// A dialog made by the dialog factory.
  /// </summary>
  public interface IDialog
  {
  }

  /// <summary>
  /// A dialog shown while a long operation runs: ShowDialog shows it and returns, Close removes
  /// it.
  /// </summary>
  public interface IProgressDialog : IDialog
  {
    bool IsCancelVisible { get; set; }

    void ShowDialog();

    void Close();
  }
}
