namespace Maps.Plugins.ViewModels
{
    /// <summary>
    /// The view model of what the application shows for the microscope's operational mode; a
    /// plugin registers the view that shows its derived view model for this type.
    /// </summary>
    public abstract class OperationalModeContentViewModel : ViewModelBase
    {
    }
}
