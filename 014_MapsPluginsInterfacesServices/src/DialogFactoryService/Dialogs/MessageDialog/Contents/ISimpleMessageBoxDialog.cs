namespace Maps.Plugins.Interfaces.Services.DialogFactoryService.Dialogs.MessageDialog.Contents
{
  /// <summary>
  /// A message box that can offer "do not ask again"; IsNotAgainChecked tells whether the user
  /// ticked it.
  /// </summary>
  public interface ISimpleMessageBoxDialog : IMessageDialog
  {
    bool IsNotAgainVisible { get; set; }

    bool IsNotAgainChecked { get; }
  }
}
